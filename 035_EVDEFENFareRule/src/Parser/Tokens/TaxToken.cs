namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TaxToken : TokenBase
	{
		public TaxToken(int sentenceId, TextPart textPart, string value, string city = null)
			: base(sentenceId, textPart)
		{
			Value = value;
			City = city;
		}


		/// <summary>
		/// Код налога
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// Город вылета, с которого действует налог (опционально)
		/// </summary>
		public string City { get; set; }
	}
}
