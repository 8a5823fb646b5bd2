using System;
using System.Linq;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Services.Countries
{
	public static class CountryService
	{
		/// <summary>
		/// The countries with these ISO codes (two or three letters), in the order given; codes of
		/// no known country are left out.
		/// </summary>
		public static IList<Country> GetList(IEnumerable<string> countryCodes, DataContext context)
		{
			return countryCodes
				.Where(n => !n.IsNullOrWhiteSpace())
				.Select(n => Country.GetByCode(context, n.Trim().ToUpperInvariant()))
				.Where(n => n != null)
				.ToList();
		}

		/// <summary>
		/// One page of the countries whose code is the search or whose name starts with it, sorted
		/// by a column (the name by default).
		/// </summary>
		public static IList<Country> GetList(string searchQuery, string sortField, bool isDescending, int page, int pageSize, DataContext context, out int totalItemCount)
		{
			var sp = new List<BackendParameter>();
			if (searchQuery.IsNotEmpty())
				sp.Add(new BackendParameter(null, new List<BackendParameter>
				{
					new("ISO2", searchQuery.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ),
					new("ISO3", searchQuery.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ),
					new("Name", searchQuery.Trim() + "%", BackendParameterCompareEnum.Like),
				}, BackendParameterCompareEnum.CombineOR));
			totalItemCount = (int)ObjectFabric.GetCount(typeof(Country), sp, context);
			sp.Add(new BackendParameter(sortField.IsNotEmpty() ? sortField : "Name", isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
			sp.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.MaxRows));
			sp.Add(new BackendParameter(null, (Math.Max(page, 1) - 1) * pageSize, BackendParameterCompareEnum.SkipRows));
			return ObjectFabric.SearchObjects<Country>(sp, context).ToList();
		}

		/// <summary>
		/// Stores whether the country with this code requires Secure Flight and APIS data.
		/// </summary>
		public static void Update(string countryId, bool requireSecuredFlightInfo, bool requireApisInfo, DataContext context)
		{
			var country = GetDetails(countryId, context, true);
			country.RequireSecuredFlightInfo = requireSecuredFlightInfo;
			country.RequireApisInfo = requireApisInfo;
			if (!country.Save(context, false)) throw new Exception($"Saving of country \"{countryId}\" is failed.");
		}

		/// <summary>
		/// The country with this ISO code; an unknown code throws.
		/// </summary>
		public static Country GetDetails(string countryCode, DataContext context, bool editMode)
		{
			var country = countryCode?.Length == 2
				? ObjectFabric.GetObject(typeof(Country), countryCode, context, editMode) as Country
				: Country.GetByCode(context, countryCode);
			return country ?? throw new Exception($"Unable to get country \"{countryCode}\".");
		}

		/// <summary>
		/// The name of the country with this ISO code (two or three letters, any case) among the
		/// given countries; null when none of them has it.
		/// </summary>
		public static string GetCountryName(string countryCode, IEnumerable<Country> countries)
		{
			if (countryCode.IsNullOrWhiteSpace() || countries == null) return null;
			var code = countryCode.Trim();
			return countries.FirstOrDefault(n => code.Equals(n.ISOCode, StringComparison.OrdinalIgnoreCase)
				|| code.Equals(n.ISO3Code, StringComparison.OrdinalIgnoreCase))?.Name;
		}

		/// <summary>
		/// The country with this ISO code (two or three letters); null for an empty or unknown code.
		/// Used by 070 EVDEFEN.SkyDesk.Services.
		/// </summary>
		public static Country FindDetails(string countryCode, DataContext context, bool editMode)
		{
			if (countryCode.IsNullOrWhiteSpace()) return null;
			var code = countryCode.Trim().ToUpperInvariant();
			return code.Length == 2
				? ObjectFabric.GetObject(typeof(Country), code, context, editMode) as Country
				: Country.GetByCode(context, code);
		}

		/// <summary>
		/// The country found by its ISO code through the code lookup; null for an empty or unknown code.
		/// </summary>
		public static Country FindDetailsByIso(string isoCode, DataContext context, bool editMode)
		{
			return isoCode.IsNullOrWhiteSpace() ? null : Country.GetByCode(context, isoCode.Trim().ToUpperInvariant());
		}
	}
}
