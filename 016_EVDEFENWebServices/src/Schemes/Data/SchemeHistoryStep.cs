/*
 * Parses one step entry of the form "name"(id), with an id of hex digits and dashes, into Name and
 * Id. For example, "Send"(a1-b2) gives Name Send and Id a1-b2. Text that does not match keeps only
 * its outer quotes stripped as Name. Empty text leaves both values null.
 */
using System.Text.RegularExpressions;
using BelbeRix;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class SchemeHistoryStep
	{
		private static readonly Regex StepInfoRegex = new Regex("^\"(.+)\"\\(([abcdef0-9\\-]+)\\)$", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
		
		public SchemeHistoryStep(string value)
		{
			if(value.IsEmpty())
				return;

			var match = StepInfoRegex.Match(value);
			if(match.Success)
			{
				Name = match.Groups[1].Value;
				Id = match.Groups[2].Value;
			}
			else
			{
				Name = value.EnsureNotStartsWith("\"").EnsureNotEndsWith("\"");
			}
		}
		
		public string Id { get; set; }
		public string Name { get; set; }
	}
}
