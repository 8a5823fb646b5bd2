/*
 * Page settings holding the scheme folders, starting with an empty list rather than null.
 */
using System.Collections.Generic;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Web.Services.Data
{
    public class SchemesPageSettings
    {
        public SchemesPageSettings()
		{
            Folders = new List<SchemeFolder>();
		}

		public List<SchemeFolder> Folders { get; set; }
	}
}
