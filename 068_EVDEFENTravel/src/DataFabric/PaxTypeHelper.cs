/*
 * Maps airline passenger type codes onto a few canonical codes (ADT, CHD, INF, INS) and answers
 * yes/no questions about a code, all by testing it against case-insensitive, fully anchored
 * regular expressions. Each group of masks is compiled on first use into a Lazy array.
 * GetNormalizedPaxType tests the groups in a fixed order, and the first group that matches decides
 * the result. The public normalizers fall back to ADT with a logged warning when nothing matches.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;

namespace EVDEFEN.Travel.DataFabric {

	/// <summary>
	/// Contains methods to work with passenger (pax) types
	/// </summary>
	public static partial class PaxTypeHelper {

		#region Nested types

		/// <summary>
		/// Selects how infant-with-seat codes are mapped; the two modes give the same result for
		/// every other group.
		/// </summary>
		private enum NormalizationMode {
			Normal,
			Strong,
		}

		#endregion

		#region Fields

		/// <summary>
		/// Used only by IsNormalized; matching here is exact after trimming and upper-casing, so no
		/// regex is involved.
		/// </summary>
		private static readonly FrozenSet<string> NormalizedPaxTypes = new HashSet<string> {
			"ADT", "CHD", "CNN", "INF", "GRP"
		}.ToFrozenSet();

		/// <summary>
		/// Tested first during normalization, so any code matched here becomes ADT even if a later
		/// group would also match it; for example VFR and STU codes become ADT, and so do B-codes
		/// such as B05.
		/// </summary>
		private static readonly string[] AdultPaxRegexMasks = new[] {
			@"^ADT\d?\d?$", @"^B\d\d$", @"^VFR\d?\d?$", @"^EMI\d?\d?$", @"^ITX\d?\d?$", @"^ITY\d?\d?$", @"^FFY\d?\d?$",
			@"^YTH\d?\d?$", @"^SRC\d?\d?$", @"^JCB\d?\d?$", @"^IIT\d?\d?$", @"^STU\d?\d?$", @"^LBR\d?\d?$", @"^STR\d?\d?$",
			@"^AD\d?\d?$", @"^WEB\d?\d?$", @"^JWZ\d?\d?$", @"^PFA\d?\d?$", @"^PFS\d?\d?$", @"^SEA\d?\d?$",
		};

		/// <summary>
		/// Tested second, so "CH05" matching ^CH\d?\d?$ becomes CHD. VFN codes land here even
		/// though they also appear in the VFR list.
		/// </summary>
		private static readonly string[] ChildPaxRegexMasks = new[] {
			@"^CHD\d?\d?$", @"^CNN\d?\d?$", @"^C\d\d$", @"^VNN\d?\d?$", @"^V\d\d$", @"^INN\d?\d?$", @"^I\d\d$", @"^CSB\d?\d?$",
			@"^U\d\d$", @"^UNN\d?\d?$", @"^E\d\d$", @"^ENN\d?\d?$", @"^JNN\d?\d?$", @"^J\d\d$", @"^CH\d?\d?$", @"^L\d\d$",
			@"^LNN\d?\d?$", @"^VFN\d$", @"^VFN\d\d$", @"^VFN\d?\d?$", @"^WBC\d?\d?$", @"^\d  ", @"^C\d ?$",
		};

		private static readonly string[] InfantWithoutSeatPaxRegexMasks = new[] {
			@"^API\d?\d?$", @"^CNF\d?\d?$", @"^CNI\d?\d?$", @"^DNF\d?\d?$", @"^ENF\d?\d?$", @"^FBI\d?\d?$", @"^FBJ\d?\d?$",
			@"^FGI\d?\d?$", @"^FGJ\d?\d?$", @"^FIP\d?\d?$", @"^FNF\d?\d?$", @"^GIF\d?\d?$", @"^GRI\d?\d?$", @"^ICF\d?\d?$",
			@"^^IN\d?\d?$", @"^INF\d?\d?$", @"^INR\d?\d?$", @"^INX\d?\d?$", @"^ITF\d?\d?$", @"^JNF\d?\d?$", @"^LIF\d?\d?$",
			@"^MIF\d?\d?$", @"^MNF\d?\d?$", @"^NBI\d?\d?$", @"^PEI\d?\d?$", @"^SNF\d?\d?$", @"^TIF\d?\d?$", @"^TNF\d?\d?$",
			@"^VFF\d?\d?$", @"^WBI\d?\d?$", @"^ZEI\d?\d?$",
		};

		/// <summary>
		/// Tested last; codes such as "INS" or "VFS2" reach this group only if no earlier group
		/// matched.
		/// </summary>
		private static readonly string[] InfantWithSeatRegexMasks = new[] {
			@"^APS\d?\d?$", @"^DNS\d?\d?$", @"^ENS\d?\d?$", @"^FIS\d?\d?$", @"^FSP\d?\d?$", @"^GIS\d?\d?$",
			@"^GRS\d?\d?$", @"^INS\d?\d?$", @"^INY\d?\d?$", @"^ISR\d?\d?$", @"^ITS\d?\d?$", @"^JNS\d?\d?$", @"^LNS\d?\d?$",
			@"^MNS\d?\d?$", @"^MSS\d?\d?$", @"^NBS\d?\d?$", @"^PES\d?\d?$", @"^SNS\d?\d?$", @"^TIS\d?\d?$", @"^VFS\d?\d?$",
			@"^WBS\d?\d?$",
		};

		private static readonly string[] VfrPaxRegexMasks = new[] {
			@"^VFR\d?\d?$", @"^VFN\d$", @"^VFN\d\d$", @"^VFN\d?\d?$", @"^VFF\d?\d?$", @"^VFS\d?\d?$",
		};

		/// <summary>
		/// Lazy defers the cost of compiling the regexes until the first lookup, and by default it
		/// builds the array once even when several threads ask for it at the same time.
		/// </summary>
		private static readonly Lazy<Regex[]> LazyAdultPaxRegexes =
			new Lazy<Regex[]>(() => CreateRegexArray(AdultPaxRegexMasks));

		private static readonly Lazy<Regex[]> LazyChildPaxRegexes =
			new Lazy<Regex[]>(() => CreateRegexArray(ChildPaxRegexMasks));

		private static readonly Lazy<Regex[]> LazyInfantWithoutSeatRegexes =
			new Lazy<Regex[]>(() => CreateRegexArray(InfantWithoutSeatPaxRegexMasks));

		private static readonly Lazy<Regex[]> LazyInfantWithSeatRegexes =
			new Lazy<Regex[]>(() => CreateRegexArray(InfantWithSeatRegexMasks));

		private static readonly Lazy<Regex[]> LazyVfrPaxRegexes =
			new Lazy<Regex[]>(() => CreateRegexArray(VfrPaxRegexMasks));

		#endregion

		/// <summary>
		/// Builds one regex per mask, keeping the order of the mask array; IgnoreCase lets "adt"
		/// match the same masks as "ADT".
		/// </summary>
		private static Regex[] CreateRegexArray(string[] masks) {
			var res = new Regex[masks.Length];
			for (int i = 0; i < masks.Length; ++i) {
				res[i] = new Regex(masks[i],
					RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline |
					RegexOptions.CultureInvariant
				);
			}

			return res;
		}

		/// <summary>
		/// A null input gives a null result, while every other input gives a non-null code.
		/// </summary>
		[return: NotNullIfNotNull(nameof(paxType))]
		public static string NormalizePaxType(this string paxType) => NormalizePaxTypeInternal(paxType, NormalizationMode.Normal);

		/// <summary>
		/// Turns a null input into an empty string, but returns a whitespace-only input unchanged,
		/// for example "  " stays "  ".
		/// </summary>
		public static string NormalizeStrongPaxType(string paxType) => NormalizePaxTypeInternal(paxType, NormalizationMode.Strong) ?? "";

		private static string NormalizePaxTypeInternal(string paxType, NormalizationMode mode) {
			// Empty or whitespace input is returned as given, without normalizing or logging.
			if (String.IsNullOrWhiteSpace(paxType))
				return paxType;

			// GRP is returned unchanged, with its original casing kept, so "grp" stays "grp".
			if (paxType.Equals("GRP", StringComparison.OrdinalIgnoreCase))
				return paxType;

			var res = GetNormalizedPaxType(paxType, mode);
			if (res != null) 
				return res;

			// Any unrecognized code, for example "XYZ", is logged and treated as ADT.
			Log.ForContext(typeof(PaxTypeHelper))
				.Warning("Cannot normalize PAX type {PaxType}. Return ADT", paxType);
			return "ADT";

		}

		/// <summary>
		/// No trimming is done, so " ADT" fails every ^...$ mask and returns null.
		/// </summary>
		private static string? GetNormalizedPaxType(string paxType, NormalizationMode mode) {
			if (LazyAdultPaxRegexes.Value.Any(rex => rex.IsMatch(paxType)))
				return "ADT";

			if (LazyChildPaxRegexes.Value.Any(rex => rex.IsMatch(paxType)))
				return "CHD";

			if (LazyInfantWithoutSeatRegexes.Value.Any(rex => rex.IsMatch(paxType)))
				return "INF";

			// In Normal mode "INS" gives CHD; in Strong mode it gives INS.
			if (LazyInfantWithSeatRegexes.Value.Any(rex => rex.IsMatch(paxType)))
				return mode == NormalizationMode.Strong ? "INS" : "CHD";

			return null;
		}

		public static bool EqualsPaxTypes(this string paxType1, string paxType2) {
			if (String.IsNullOrWhiteSpace(paxType1) || String.IsNullOrWhiteSpace(paxType2))
				return false;

			// Both sides go through the ADT fallback, so "XYZ" compared with "adt" gives true; two
			// codes in the infant-with-seat group compare as CHD.
			return NormalizePaxTypeInternal(paxType1, NormalizationMode.Normal) ==
			       NormalizePaxTypeInternal(paxType2, NormalizationMode.Normal);
		}

		/// <summary>
		/// Unlike the regex checks, this trims and upper-cases its input, so " chd " gives true.
		/// </summary>
		public static bool IsNormalized(string paxType) {
			return !string.IsNullOrWhiteSpace(paxType) &&
			       NormalizedPaxTypes.Contains(paxType.ToUpperInvariant().Trim());
		}

		public static bool IsInfantWithoutSeat(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;

			return LazyInfantWithoutSeatRegexes.Value.Any(rex => rex.IsMatch(paxType));
		}

		public static bool IsInfantWithSeat(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;

			return LazyInfantWithSeatRegexes.Value.Any(rex => rex.IsMatch(paxType));
		}

		/// <summary>
		/// True when any of the four normalization groups matches; the ADT fallback is not counted
		/// here.
		/// </summary>
		public static bool IsPaxType(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;

			return GetNormalizedPaxType(paxType, NormalizationMode.Normal) != null;
		}

		/// <summary>
		/// Verifies if the paxtype is of type: VFR/VFN/VFF/VFS
		/// </summary>
		/// <param name="paxType">Passenger type to check.</param>
		public static bool IsVfr(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;

			return LazyVfrPaxRegexes.Value.Any(rex => rex.IsMatch(paxType));
		}

		/// <summary>
		/// Verifies if the paxtype is of type: Student.
		/// </summary>
		/// <param name="paxType">Passenger type to check.</param>
		/// <returns>True if the passenger type is Student, otherwise false.</returns>
		public static bool IsStudent(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;

			// Every STU code also matches the adult masks, so it normalizes to ADT.
			return StudentRegex().IsMatch(paxType);
		}

		[GeneratedRegex("^STU\\d?\\d?$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant)]
		public static partial Regex StudentRegex();

		/// <summary>
		/// Determines whether the specified passenger type should be priced separately.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the specified passenger type should be priced separately,
		/// otherwise <c>false</c>.
		/// </returns>
		public static bool PricePaxTypeSeparately(string paxType) {
			if (String.IsNullOrWhiteSpace(paxType))
				return false;
			
			// Matches B followed by exactly two digits, for example B05, or the literal BNN; "B5"
			// and "B123" do not match.
			if (PricePaxTypeSeparatelyRegex().IsMatch(paxType))
				return true;
			return false;
		}
		
		[GeneratedRegex("^B\\d\\d$|^BNN$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant)]
		private static partial Regex PricePaxTypeSeparatelyRegex();
	}
}
