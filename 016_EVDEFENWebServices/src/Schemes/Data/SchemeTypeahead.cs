/*
 * Holds a value and label pair served through ITypeahead, both set by the constructor.
 */
using EVDEFEN.Web.Services.Interfaces;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class SchemeTypeahead : ITypeahead
	{
		public SchemeTypeahead(string value, string label)
		{
			Value = value;
			Label = label;
		}

		public string Value { get; set; }
		public string Label { get; set; }
	}
}
