/*
 * Loads one file of regular expressions per RegexMarkerTypeEnum value from a Parser/Tokens/Regex
 * folder, then turns every match in a sentence into a RegexMarker of that type. Init must succeed
 * first: until then _data is empty and BuildTokens finds nothing. BuildTokens2 and BuildMetaTokens
 * always return empty arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Serilog;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class RegexMarkerFabric : ITokenFabric
	{
		/// <summary>
		/// Candidate roots in priority order: the current directory, the AppDomain base directory,
		/// this assembly's folder, then the entry assembly's folder and its CodeBase folder.
		/// Duplicates are kept, and any error reading CodeBase is ignored.
		/// </summary>
		private string[] BuildResourcesSearchPaths()
		{
			var paths = new List<string>() { Directory.GetCurrentDirectory() };

			string currentAppPath = AppDomain.CurrentDomain.BaseDirectory;
			if (currentAppPath != null)
				paths.Add(currentAppPath);

			currentAppPath = Path.GetDirectoryName(GetType().Assembly.Location);
			if (currentAppPath != null)
				paths.Add(currentAppPath);

			var entryAssembly = AssemblyHelper.GetEntryAssembly();
			if (entryAssembly != null)
			{
				currentAppPath = Path.GetDirectoryName(entryAssembly.Location);
				if (currentAppPath != null)
					paths.Add(currentAppPath);

				try
				{
					currentAppPath = Path.GetDirectoryName(new Uri(entryAssembly.CodeBase ?? String.Empty).LocalPath);
					if (currentAppPath != null)
						paths.Add(currentAppPath);
				}
				catch
				{
				}
			}

			return paths.ToArray();
		}


		public bool Init()
		{
			string pathPart = Path.Combine("Parser", "Tokens", "Regex");

			var paths = BuildResourcesSearchPaths();

			// The first candidate that contains the folder wins. When none does, existingPath is
			// null and the check below fails.
			var existingPath = paths.Select(x => Path.Combine(x, pathPart))
				.FirstOrDefault(Directory.Exists);

			if (!Directory.Exists(existingPath))
			{
				InitializationError = $"No file folder '{pathPart}' for initialization of '{GetType().Name}' found at:\n" +
				                      String.Join(Environment.NewLine, paths.Distinct());

				Log.ForContext("SourceContext", GetType().Name).Error(
					"No file folder {Folder} found at:\n{CheckedPaths}", pathPart,
					String.Join(Environment.NewLine, paths.Distinct()));

				return false;
			}

			_data = CollectTokens(existingPath, ".regex").ToArray();

			return true;
		}

		public string InitializationError { get; private set; }


		private IEnumerable<FabricData> CollectTokens(string basePath, string fileExtension)
		{
			var tmp = new List<FabricData>();

			foreach (RegexMarkerTypeEnum markerType in Enum.GetValues(typeof(RegexMarkerTypeEnum)))
			{
				// For example, the Domiciled value is read from Domiciled.regex. A missing file is
				// logged and that marker type gets no patterns.
				string filePath = Path.Combine(basePath, $"{markerType}{fileExtension}");

				if (!File.Exists(filePath))
				{
					Log.ForContext("SourceContext", $"RegexToken({markerType})>").Error("No file {File}", filePath);
					continue;
				}

				// Blank lines and lines whose first character is '#' are dropped; a line with an
				// indented '#' is kept as a pattern.
				var regexes = File.ReadAllLines(filePath)
				                  .Where(x => !String.IsNullOrWhiteSpace(x) && x[0] != '#')
				                  .ToArray();

				var regexCollection = new RegexCollection(regexes);
				if (regexCollection.Count == 0)
					continue;

				tmp.Add(new FabricData { MarkerType = markerType, Regexes = regexCollection });
			}

			return tmp;
		}


		public TokenBase[] BuildTokens(Sentence sentence) => CollectTokens(sentence);
		public TokenBase[] BuildTokens2(Sentence sentence) => Array.Empty<TokenBase>();

		private TokenBase[] CollectTokens(Sentence sentence)
		{
			var tokens = new List<TokenBase>();

			foreach (var fabricData in _data)
			{
				var rmatch = fabricData.Regexes?.Match(sentence);
				// Covers both a null and an empty match set.
				if (rmatch is { Length: > 0 })
				{
					foreach (var result in rmatch)
					{
						var marker = new RegexMarker(fabricData.MarkerType);

						marker.Init(sentence.Id, result.TextPart, result.Regex, result.GroupResults);

						// CleanUpMarker markers are marked used at once but are still returned
						// with the others.
						if (fabricData.MarkerType == RegexMarkerTypeEnum.CleanUpMarker)
							marker.MarkUsed();

						tokens.Add(marker);
					}
				}
			}

			return tokens.ToArray();
		}

		public TokenBase[] BuildMetaTokens(Sentence sentence) => Array.Empty<TokenBase>();


		private class FabricData
		{
			public RegexMarkerTypeEnum MarkerType { get; set; }

			public RegexCollection Regexes { get; set; }
		}

		private FabricData[] _data = Array.Empty<FabricData>();
	}
}
