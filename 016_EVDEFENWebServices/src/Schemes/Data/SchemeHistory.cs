/*
 * Holds a scheme's name, creation time and creator, plus its history events. Events starts as an
 * empty list.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class SchemeHistory
	{
		public SchemeHistory()
		{
			Events = new List<SchemeHistoryEvent>();
		}

		public string SchemeName { get; set; }
		public DateTime Created { get; set; }
		public string CreatedBy { get; set; }

		public List<SchemeHistoryEvent> Events { get; set; }
	}
}
