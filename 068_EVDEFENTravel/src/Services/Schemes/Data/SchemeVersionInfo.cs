using System;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	/// <summary>
	/// When and by whom the newest version of a scheme was last saved.
	/// </summary>
	public class SchemeVersionInfo
	{
		public DateTime LastVersionLastSaved { get; set; }

		public string LastVersionLastSavedBy { get; set; }
	}
}
