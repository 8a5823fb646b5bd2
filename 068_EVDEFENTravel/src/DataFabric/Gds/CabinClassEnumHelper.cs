/*
 * Maps the cabin class names each GDS uses to CabinClassEnum and back, and gives display names for
 * the enum. Both lookups scan one static table in order, so the first matching row wins. Parsing
 * matches by name and, optionally, by GDS, while formatting matches by GDS and class. GetList
 * sorts the enum values by the display names.
 */
using System;
using System.Linq;

using Newtonsoft.Json;

using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds {
	public static class CabinClassEnumHelper {
		/// <summary>
		/// Immutable table row whose fields are set only through the constructor.
		/// </summary>
		private readonly struct CabinClassName {
			public readonly GdsEnum         Gds;
			public readonly string          Name;
			public readonly CabinClassEnum CabinClass;

			[JsonConstructor]
			public CabinClassName(GdsEnum gds, string name, CabinClassEnum cabinClass) {
				Gds         = gds;
				Name        = name;
				CabinClass = cabinClass;
			}
		}
		
		/// <summary>
		/// Row order matters because both lookups return the first match. Where two names map to
		/// Economy for one GDS, formatting Economy yields the earlier name, "Y".
		/// </summary>
		private static readonly CabinClassName[] KnownNames = new CabinClassName[] {
			new CabinClassName(GdsEnum.Apollo, "Economy", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Apollo, "PremiumEconomy", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Apollo, "Business", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Apollo, "First", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Galileo, "Economy", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Galileo, "PremiumEconomy", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Galileo, "Business", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Galileo, "First", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Sabre, "Economy", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Sabre, "PremiumEconomy", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Sabre, "Business", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Sabre, "First", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Amadeus, "F", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Amadeus, "C", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Amadeus, "W", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Amadeus, "Y", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Amadeus, "M", CabinClassEnum.Economy),	// Not sure
			new CabinClassName(GdsEnum.Travelport, "Y", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Travelport, "S", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Travelport, "C", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Travelport, "F", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Amadeus2, "F", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Amadeus2, "C", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Amadeus2, "W", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Amadeus2, "Y", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Travelport2, "F", CabinClassEnum.First),
			new CabinClassName(GdsEnum.Travelport2, "C", CabinClassEnum.Business),
			new CabinClassName(GdsEnum.Travelport2, "W", CabinClassEnum.PremiumEconomy),
			new CabinClassName(GdsEnum.Travelport2, "Y", CabinClassEnum.Economy),
			new CabinClassName(GdsEnum.Travelport2, "M", CabinClassEnum.Economy)	// Not sure
		};

		/// <summary>
		/// Returns a CabinClassEnum rather than a bool. Unspecified means blank or unrecognized
		/// input, and only the unrecognized case is logged as an error.
		/// </summary>
		public static CabinClassEnum TryParse(string value, GdsEnum gds) {
			if (string.IsNullOrWhiteSpace(value))
				return CabinClassEnum.Unspecified;

			foreach (CabinClassName knownName in KnownNames) {
				// Names compare case-insensitively, so "economy" and "ECONOMY" both match the
				// "Economy" rows.
				if (!string.Equals(knownName.Name, value, StringComparison.OrdinalIgnoreCase))
					continue;
				// GdsEnum.Unspecified accepts a row from any GDS, so the first name match in the
				// table decides. For example, "C" with Unspecified hits the first "C" row and
				// yields Business.
				if (gds != GdsEnum.Unspecified && gds != knownName.Gds)
					continue;

				return knownName.CabinClass;
			}

			Serilog.Log.ForContext(typeof(CabinClassEnumHelper)).Error("Cannot recognize CabinClass for {Value}({Gds})", value, gds);

			return CabinClassEnum.Unspecified;
		}

		/// <summary>
		/// Needs an exact GDS match, so GdsEnum.Unspecified, or a class absent from the table such
		/// as PremiumBusiness or PremiumFirst, returns null.
		/// </summary>
		public static string ToString(this CabinClassEnum value, GdsEnum gds) {
			foreach (CabinClassName knownName in KnownNames) {
				if (gds != knownName.Gds)
					continue;
				if (knownName.CabinClass != value)
					continue;

				return knownName.Name;
			}

			return null;
		}

		/// <summary>
		/// PremiumEconomy is shown as "Premium"; values not listed in the switch fall back to the
		/// enum's own name.
		/// </summary>
		public static string ToHumanString(this CabinClassEnum value) {
			switch (value) {
				case CabinClassEnum.Unspecified:
					return "Unknown/unspecified";
				case CabinClassEnum.Economy:
					return "Economy";
				case CabinClassEnum.PremiumEconomy:
					return "Premium";
				case CabinClassEnum.Business:
					return "Business";
				case CabinClassEnum.First:
					return "First";
				case CabinClassEnum.PremiumBusiness:
					return "Premium Business";
				case CabinClassEnum.PremiumFirst:
					return "Premium First";
				default:
					return value.ToString();
			}
		}

		/// <summary>
		/// Get the list of all specified cabin classes, ordered by their display names.
		/// </summary>
		/// <returns>Array of cabin classes</returns>
		public static CabinClassEnum[] GetList() {
			// Sorting by display text rather than by enum value puts the values named in
			// ToHumanString in the order Business, Economy, First, Premium, Premium Business,
			// Premium First.
			return System
				.Enum
				.GetValues(typeof(CabinClassEnum)).Cast<CabinClassEnum>()
				.Where(n => n != CabinClassEnum.Unspecified)
				.OrderBy(n => n.ToHumanString())
				.ToArray();
		}
	}
}
