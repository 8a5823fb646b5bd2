/*
 * Persists tax dictionary entries keyed by a two-character Code, a two-character Country and a
 * Type, with Id encoding them as Code@Country/Type. Setting Name also derives ShortName by cutting
 * the name just after the first stop word found; the getter derives it lazily when the stored
 * short name is blank. The static searches go through ObjectFabric. GetList builds one OR group of
 * codes and one of countries, and the country group always includes NO_COUNTRY_CODE. Equality
 * compares Code, Country and Name, not Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	[DataContract]
	[DbBackendTable("Tax")]
	public class Tax : DictionaryPersistentObject
	{
		/// <summary>
		/// This marker stands for a blank country inside Id and is added to every country group in
		/// GetList.
		/// </summary>
		public const string NO_COUNTRY_CODE = "--";

		public Tax()
			: this(false)
		{
		}

		/// <summary>
		/// Codas
		/// </summary>
		[DataMember]
		[DbBackendColumn("Code", MaxLength = 2, FixedLength = true, Order = 1, IsKey = true)]
		public string Code { get; set; } = "";

		/// <summary>
		/// Šalis
		/// </summary>
		[DataMember]
		[DbBackendColumn("Country", MaxLength = 2, FixedLength = true, Order = 2, IsKey = true)]
		public string Country { get; set; } = "";

		/// <summary>
		/// Mokesčio tipas
		/// </summary>
		[DataMember]
		[DbBackendColumn("Type", MaxLength = 5, Order = 3, IsKey = true)]
		public string Type { get; set; } = "";

		public Tax(bool forEdit)
			: base(forEdit)
		{
		}

		public override string Id
		{
			// A country of two spaces is written as the marker. For example, Code "XY", Country "
			// " and Type "T" give "XY@--/T".
			get => $"{Code}@{Country.Replace("  ", NO_COUNTRY_CODE)}/{Type}";
			protected set
			{
				if (string.IsNullOrWhiteSpace(value))
					throw new ArgumentException("Tax Id cannot be null or empty");
				// The value is split on both '@' and '/', with empty pieces dropped, and exactly
				// three pieces are required. "XY@--/T" gives Code "XY", Country "--" and Type "T".
				var parts = value.Split(new []{'@', '/'}, StringSplitOptions.RemoveEmptyEntries);
				if(parts.Length != 3)
					throw new ArgumentException("Tax Id must contain 3 parts");
				Code = parts[0];
				Country = parts[1].Replace("  ", NO_COUNTRY_CODE);
				Type = parts[2];
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var sp = new List<BackendParameter>
			{
				new BackendParameter("Code", Code),
				new BackendParameter("Country", Country),
				new BackendParameter("Type", Type)
			};
			return sp;
		}

		/// <summary>
		/// Stop words are tried in this array order, and the first one found wins even if a later
		/// word appears earlier in the name.
		/// </summary>
		private static readonly string[] _clearingStopWords = {"TAX", "CHARGE", "SURCHARGE", "FEE", "LEVY"};

		/// <summary>
		/// The column is mapped on this private property; callers go through Name, which keeps
		/// ShortName in step.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Name", MaxLength = 255, Order = 4)]
		private string _name { get; set; }

		public string Name
		{
			get => _name;
			set
			{
				// Every set of Name overwrites ShortName, including any ShortName assigned
				// earlier.
				_name = value;
				ShortName = ClearName(value);
			}
		}

		[DataMember]
		[DbBackendColumn("ShortName", MaxLength = 255, Order = 5)]
		private string _shortName { get; set; }

		public string ShortName
		{
			get
			{
				// A blank stored short name is rebuilt from _name and written back on first read.
				if (!string.IsNullOrWhiteSpace(_shortName))
					return _shortName;
				return _shortName = ClearName(_name);
			}
			set => _shortName = value;
		}

		/// <summary>
		/// Null or blank input is returned unchanged. Otherwise the name is cut after the first
		/// matching stop word. "AIRPORT TAX XYZ" gives "AIRPORT TAX". "FUEL SURCHARGE Q" has no
		/// "TAX", but "CHARGE" matches at index 8, so Substring(0, 14) gives "FUEL SURCHARGE".
		/// </summary>
		public string ClearName(string name)
		{
			if (string.IsNullOrWhiteSpace(name))
				return name;

			// The phrase check comes first, so any name containing it maps to the same capitalized
			// phrase instead of being cut at "CHARGE".
			if (name.IndexOf("PASSENGER SERVICE CHARGE", StringComparison.InvariantCultureIgnoreCase) >= 0)
				return "PASSENGER SERVICE CHARGE".Capitalize();

			foreach (var stopWord in _clearingStopWords)
			{
				var index = name.IndexOf(stopWord, StringComparison.InvariantCultureIgnoreCase);
				if (index >= 0)
				{
					return name.Substring(0, index + stopWord.Length);
				}
			}
			return name;
		}

		[DataMember]
		[DbBackendColumn("Percent", MaxLength = 40, Order = 20)]
		public string Percent { get; set; }

		[DataMember]
		[DbBackendColumn("Point", MaxLength = 40, Order = 30)]
		public string Point { get; set; }

		[DataMember]
		[DbBackendColumn("Source", MaxLength = 40, Order = 40)]
		public string Source { get; set; }

		/// <summary>
		/// Type is part of the key but is not compared, so taxes that differ only in Type are equal
		/// here.
		/// </summary>
		public override bool Equals(object obj)
		{
			var tax = obj as Tax;
			if ((object) tax == null) return false;
			return Code == tax.Code && Country == tax.Country && Name == tax.Name;
		}

		public override int GetHashCode()
		{
			return Code?.GetHashCode() ?? 0 ^ Country?.GetHashCode() ?? 0 ^ Name.GetHashCode();
		}

		public override string ToString()
		{
			return "[Tax: Id={0}, \r\n\tCode={1}, Country={2}, Name={3}]".FormatWith(Id, Code, Country, ShortName);
		}

		/// <summary>
		/// The lookup uses this tax's Code and Country together with the given carrier.
		/// </summary>
		public Task<List<CarrierTaxInfo>> GetCarrierTaxInfoAsync(DataContext context, string carrierCode, CancellationToken ct)
		{
			return CarrierTaxInfo.GetInfoForAsync(context, Code, Country, carrierCode, ct);
		}

		/// <summary>
		/// Code is always filtered on, while country is added only when it is non-blank.
		/// </summary>
		public static Task<List<Tax>> GetTaxesAsync(DataContext context, string taxCode, string countyCode, CancellationToken ct, bool forEdit = false)
		{
			var criteria = new List<BackendParameter>
			{
				new BackendParameter("code", taxCode),
			};
			if (!string.IsNullOrWhiteSpace(countyCode))
			{
				criteria.Add(new BackendParameter("country", countyCode));
			}
			return ObjectFabric.SearchObjectsAsync<Tax>(criteria, context, forEdit, ct);
		}

		/// <summary>
		/// An empty criteria list is passed, and OfType keeps only Tax results.
		/// </summary>
		public static IList<Tax> GetAll(DataContext context)
		{
			return ObjectFabric.SearchObjects(typeof(Tax), new List<BackendParameter>(), context, false)
				.OfType<Tax>()
				.ToList();
		}

		public static Task<List<Tax>> GetAllAsync(DataContext context, CancellationToken ct)
		{
			return ObjectFabric.SearchObjectsAsync<Tax>(new List<BackendParameter>(), context, false, ct);
		}

		public static IList<Tax> GetList(DataContext context, IList<string> codes, IList<string> countryCodes)
		{
			// When both lists are empty, an empty list is returned without searching; blank
			// entries are skipped when the groups are built.
			if(!codes.Any() && !countryCodes.Any()) return new List<Tax>();

			var criteria = new List<BackendParameter>();
			if (codes.Any())
			{
				var codeCriteria = new List<BackendParameter>();
				foreach (var code in codes)
				{
					if (!code.IsNullOrWhiteSpace())
						codeCriteria.Add(new BackendParameter("Code", code));
				}

				criteria.Add(new BackendParameter(null, codeCriteria, BackendParameterCompareEnum.OrGroup));
			}

			if (countryCodes.Any())
			{
				var cNameCriteria = new List<BackendParameter>();
				foreach (var cName in countryCodes)
				{
					if (!cName.IsNullOrWhiteSpace())
						cNameCriteria.Add(new BackendParameter("Country", cName));
				}
				// Adding the marker makes taxes without a country match alongside whichever
				// countries were asked for.
				cNameCriteria.Add(new BackendParameter("Country", NO_COUNTRY_CODE));
				criteria.Add(new BackendParameter(null, cNameCriteria, BackendParameterCompareEnum.OrGroup));
			}


			return ObjectFabric.SearchObjects(typeof(Tax), criteria, context, false)
				.OfType<Tax>()
				.ToList();
		}
	}

}
