/*
 * Stores a setting as newline-separated text lines and exposes them as sorted arrays for the
 * reference and for each client. GetSummaryLines merges those lines into SummaryLine rows keyed by
 * exact string match, marking reference lines and listing the clients that use each line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Dictionary.Reference;
using BelbeRix;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings
{
	public class CenterLinesSysSetting : CenterSysSetting
	{
		public string[] Lines
		{
			// The text is split on both "\n" and "\r" with empty entries removed. For example,
			// "b\r\na" gives ["a", "b"], with no blank line from the "\r\n" pair.
			get => StringValue.Value?.Split(["\n", "\r"], StringSplitOptions.RemoveEmptyEntries).Order().ToArray() ?? [];
			// Duplicates are removed and the lines are sorted before they are joined with "\n".
			// Assigning ["b", "a", "b"] stores "a\nb".
			set => StringValue.Value = value.Distinct().Order().ToArray().JoinString("\n");
		}

		public ClientDictValue<string[]>[] ClientLines
		{
			// Client lines are split the same way but not sorted or deduplicated. A null client
			// value becomes an empty array rather than null.
			get => StringValue.ClientValues.Select(v => new ClientDictValue<string[]>(v.ClientName, v.Value?.Split(["\n", "\r"], StringSplitOptions.RemoveEmptyEntries) ?? [], v.Changed, v.Author, v.Locked, v.Comments)).ToArray();
			set => StringValue.ClientValues = value.Select(v => new ClientDictValue<string>(v.ClientName, v.Value?.JoinString("\n"), v.Changed, v.Author, v.Locked, v.Comments)).ToArray();
		}

		public SummaryLine[] GetSummaryLines()
		{
			var result = new List<SummaryLine>(Lines.Select(s => new SummaryLine(s, true, [])));

			foreach (var clientValue in ClientLines)
			{
				if (clientValue.Value == null)
				{
					continue;
				}

				foreach (var line in clientValue.Value)
				{
					// The comparison is exact and case-sensitive, so "abc" and "ABC" give two
					// rows.
					var existingLine = result.FirstOrDefault(x => x.Line == line);
					if (existingLine == null)
					{
						result.Add(new SummaryLine(line, false, [clientValue.ClientName]));
					}
					else
					{
						existingLine.AddClient(clientValue.ClientName);
					}
				}
			}

			return result.OrderBy(x => x.Line).ToArray();
		}
	}

	public class SummaryLine
	{
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public SummaryLine(string line, bool isReference, string[] clientNames)
		{
			Line = line;
			IsReference = isReference;
			ClientNames = clientNames;
		}

		public SummaryLine(SummaryLine summaryLine) : this(summaryLine.Line, summaryLine.IsReference, [.. summaryLine.ClientNames])
		{ }

        [Display(Name = "String value")]
		public string Line { get; set; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public bool IsReference { get; }

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		public string[] ClientNames { get; private set; }

		public void AddClient(string clientName)
		{
			ClientNames = [.. ClientNames.Concat([clientName]).Order()];
		}
	}
}
