namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	/// <summary>
	/// Currency codes of a ticket image come either in short form (the three-letter ISO code) or
	/// with a suffix (e.g. "GBPBT" for a bank-rate line).
	/// </summary>
	public static class CurrencyShortForm
	{
		/// <summary>
		/// The code itself when it is a three-letter currency code, else null.
		/// </summary>
		public static string FindShortForm(string currencyCode)
		{
			string code = currencyCode?.Trim();
			return code is { Length: 3 } && code.All(char.IsAsciiLetter) ? code.ToUpperInvariant() : null;
		}
	}
}
