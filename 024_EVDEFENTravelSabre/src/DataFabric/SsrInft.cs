/*
 * Parses the text of an infant special service request into a flight segment and the infant's name
 * and birth date. A segment-first pattern is tried before a name-first one, and text that matches
 * neither makes the constructor throw. The public constructor joins the service's text lines with
 * CRLF and takes the adult's name number and print name from its first person name. Parse wraps
 * the string constructor and turns any failure into null.
 */
using System;
using System.Text.RegularExpressions;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
	public class SsrInft
	{
		/// <summary>
		/// Matches an optional two-character carrier, a two-letter status with a digit, six letters
		/// of origin and destination, a four-digit flight, a class letter and a ddMMM date; the
		/// name and birth part is optional.
		/// </summary>
		private const string _inftRegExp1 = @"(?<carrier>\w{2})?\s?(?<status>[A-Z]{2})\d\s(?<origin>[A-Z]{3})(?<dest>[A-Z]{3})(?<flight>\d{4})(?<bookcode>[A-Z])(?<date>\d\d[A-Z]{3})(?:[/\.](?<lastname>[^/]+)/(?<firstname>[^/]+)/(?<birth>\d\d[A-Z]{3}\d{0,4}))?";

		/// <summary>
		/// Fallback for text that starts with the names; here the birth date must carry two to four
		/// year digits.
		/// </summary>
		private const string _inftRegExp2 = @"/(?<lastname>[^/]+)/(?<firstname>[^/]+)/(?<birth>\d\d[A-Z]{3}\d{2,4})\s*(?<status>[A-Z]{2})\d";
	
		private static Regex _textRegex1;

		/// <summary>
		/// Created lazily under a lock taken on every read; both patterns share TextRegexLock.
		/// </summary>
		private static Regex TextRegex
		{
			get
			{
				lock (TextRegexLock)
				{
					_textRegex1 ??= new(_inftRegExp1, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
					return _textRegex1;
				}
			}
		}

		private static Regex _textRegex2;

		private static Regex TextRegex2
		{
			get
			{
				lock (TextRegexLock)
				{
					_textRegex2 ??= new(_inftRegExp2, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
					return _textRegex2;
				}
			}
		}

		/// <summary>
		/// The chained constructor runs first, so a null service reaches it as null text, returns
		/// early, and only then throws ArgumentNullException; unparsable text throws
		/// NotImplementedException from here uncaught.
		/// </summary>
		public SsrInft(TravelItineraryReadRSTravelItinerarySpecialServiceInfoService service) : this(service?.Text == null ? null : string.Join("\r\n", service.Text))
		{
			if (service == null)
				throw new ArgumentNullException("service");

			if (service.PersonName != null)
			{
				AdultTattoo = service.PersonName[0].NameNumber;
				AdultPrintName = service.PersonName[0].Value;
			}
		}

		private SsrInft(string ssrText)
		{
			// Blank text leaves every property null instead of throwing, so Parse returns an empty
			// object for it.
			if (string.IsNullOrWhiteSpace(ssrText)) return;

			var match = TextRegex.Match(ssrText);
			if (match.Success)
			{
				Carrier = match.Groups["carrier"].Value;
				Status = match.Groups["status"].Value;
				Origin = match.Groups["origin"].Value;
				Destination = match.Groups["dest"].Value;
				Flight = match.Groups["flight"].Value;
				BookCode = match.Groups["bookcode"].Value;
				DepartureDate = match.Groups["date"].Value;
				if (match.Groups["lastname"].Success) LastName = match.Groups["lastname"].Value;
				if (match.Groups["firstname"].Success) FirstName = match.Groups["firstname"].Value;
				if (match.Groups["birth"].Success) Birthday = match.Groups["birth"].Value;
			}
			else
			{
				match = TextRegex2.Match(ssrText);
				if (match.Success)
				{
					Status = match.Groups["status"].Value;
					LastName = match.Groups["lastname"].Value;
					FirstName = match.Groups["firstname"].Value;
					Birthday = match.Groups["birth"].Value;
				}
				else
					throw new NotImplementedException("Cannot parse INFT text: \"" + ssrText + "\". Regex adjustment required.");
			}
		}

		public string AdultTattoo { get; private set; }
		public string AdultPrintName { get; private set; }
		public string Carrier { get; private set; }
		public string Status { get; private set; }
		public string Origin { get; private set; }
		public string Destination { get; private set; }
		public string Flight { get; private set; }
		public string BookCode { get; private set; }
		public string DepartureDate { get; private set; }
		public string LastName { get; private set; }
		public string FirstName { get; private set; }
		public string Birthday { get; private set; }
	
		public static SsrInft Parse(string ssr)
		{
			try
			{
				return new(ssr);
			}
			catch (Exception)
			{
				return null;
			}
		}
		private static readonly object TextRegexLock = new();
	}
}
