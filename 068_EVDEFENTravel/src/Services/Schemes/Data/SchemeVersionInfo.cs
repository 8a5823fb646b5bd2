using System;
using System.Collections.Generic;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	/// <summary>
	/// One scheme version as the scheme editor's info shows it, with when and by whom the newest
	/// version of the scheme was saved and activated.
	/// </summary>
	public class SchemeVersionInfo
	{
		public string SchemeName { get; set; }

		public string SchemeTypeName { get; set; }

		public DateTime Created { get; set; }

		public DateTime LastSaved { get; set; }

		public string Author { get; set; }

		public SchemeVersionState State { get; set; }

		public bool SchemeHasHistory { get; set; }

		public bool SchemeHasDraft { get; set; }

		public string LastVersionId { get; set; }

		public DateTime? LastVersionActivated { get; set; }

		public string LastVersionActivatedBy { get; set; }

		public DateTime LastVersionLastSaved { get; set; }

		public string LastVersionLastSavedBy { get; set; }

		public List<Step> Steps { get; set; }
	}
}
