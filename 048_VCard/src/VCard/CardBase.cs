using Newtonsoft.Json;
using EVDEFEN.Configuration;
using BrivoLio;
using System.Text.RegularExpressions;
using BelbeRix;
using Serilog;
using System.Runtime.Serialization;

namespace VCard;

/// <summary>
/// Base class for card types like <see cref="CardForFop"/> and <see cref="VirtualCard"/>.
/// </summary>
public abstract partial class CardBase : PersistentObject
{
	[DbBackendColumn("CardType", Order = 2, MaxLength = 50)]
	protected string? _cardType;

	/// <summary>
	/// Construct in edit mode
	/// </summary>
	public CardBase() : base(editMode: true)
	{
	}

	public CardBase(bool editMode) : base(editMode)
	{
	}

	[DataMember]
	public virtual CardTypeEnum CardType
	{
		get
		{
			// An empty stored type is written back as "Unknown", so reading this property can
			// change _cardType.
			if (string.IsNullOrWhiteSpace(_cardType))
			{
				_cardType = CardTypeEnum.Unknown.ToString();
				return CardTypeEnum.Unknown;
			}

			bool ok = Enum.TryParse(_cardType, out CardTypeEnum myEnum);
			return ok ? myEnum : CardTypeEnum.Unknown;
		}
		set => _cardType = value.ToString();
	}

	/// <summary>
	/// Gds code for card type like "AX", "VI", "CA", "DS"...
	/// </summary>
	[DataMember]
	[DbBackendColumn("GdsCardType", Order = 3, MaxLength = 2, FixedLength = true)]
	public string? GdsCardType { get; set; }

	/// <summary>
	/// Json serialized dictionary with non standard parameters to be provided by payment service.
	/// For payment registration via iPP320 widget.
	/// </summary>
	[JsonIgnore]
	[DbBackendColumn("ExtParams", Order = 4)]
	public string? ExtParams { get; set; }

	[DataMember]
	public virtual string? CardNumber { get; set; }

	public string? MaskedNumber => GetMaskedNumber(CardNumber);

	[DataMember]
	public virtual byte ExpMonth { get; set; }

	[DataMember]
	public virtual int ExpYear { get; set; }

	[DataMember] public string? CVV { get; set; }
	[DataMember] public string? CardHolder { get; set; }

	/// <summary>
	/// Consider properties not marked with this attribute are not of a sensitive nature and suitable for logging or other operations
	/// </summary>
	[DbBackendColumn("CardData", Order = 5, MaxLength = 2000)]
	string? SensitiveData
	{
		get => GetSensitiveData();
		set => SetSensitiveData(value);
	}

	/// <summary>
	/// See <see cref="SensitiveData"/>
	/// </summary>
	public string? GetSensitiveData()
	{
		try
		{
			if (string.IsNullOrWhiteSpace(SensitivePassword))
				throw new ArgumentException("Sensitive password is missing.");
			// The fields are joined with '|' and read back by position in SetSensitiveData, so the
			// order must stay the same in both; a '|' inside any value would shift the later
			// fields.
			string data = $"{CardNumber}|{ExpMonth}|{ExpYear}|{CVV}|{CardHolder}";
			data = DataEncryption.EncryptString(data, SensitivePassword, out string salt);
			// The salt goes after the last '|', so SetSensitiveData treats part 0 as the cipher
			// text and part 1 as the salt.
			return data + "|" + salt;
		}
		catch (Exception e)
		{
			// On any failure the getter returns null, so a missing password stores or serializes
			// no card data at all.
			Log.ForContext<CardBase>().Fatal(e, nameof(GetSensitiveData));
			return null;
		}
	}

	/// <summary>
	/// Sets <see cref="SensitiveData"/>. 
	/// </summary>
	public void SetSensitiveData(string? value)
	{
		try
		{
			if (string.IsNullOrWhiteSpace(value))
				return;
			if (string.IsNullOrWhiteSpace(SensitivePassword))
				throw new ArgumentException("Sensitive password is missing.");
			// A value without '|' throws on dataSalt[1]; the catch below then clears every card
			// field.
			string[] dataSalt = value.Split('|');
			string str = DataEncryption.DecryptString(dataSalt[0], SensitivePassword, dataSalt[1]);
			string[] dataLines = str.Split('|');
			CardNumber = dataLines[0];
			ExpMonth = byte.Parse(dataLines[1]);
			ExpYear = int.Parse(dataLines[2]);
			CVV = dataLines[3];
			// Holder is optional, so data written without a holder still loads.
			if (dataLines.Length > 4)
				CardHolder = dataLines[4];
		}
		catch (Exception e)
		{
			Log.ForContext<CardBase>().Fatal(e, nameof(SetSensitiveData));
			// Clear all fields so a half-parsed card is never left behind.
			CardNumber = null;
			ExpMonth = 0;
			ExpYear = 0;
			CVV = null;
			CardHolder = null;
		}
	}

	/// <summary>
	/// The sensitive data password - one for all data.
	/// </summary>
	/// <seealso cref="CardForFopConfiguration.Password"/>
	public abstract string? SensitivePassword { get; }

	static readonly object _allCardsLock = new object();
	static CardBase[]? _allCards;

	public static CardBase? Load(DataContext context, string? cardId)
	{
		if (string.IsNullOrWhiteSpace(cardId))
			return null;
		// Double-checked lock: the card prototype list is built once and shared by Load and
		// LoadAsync.
		if (_allCards is null)
		{
			lock (_allCardsLock)
			{
				if (_allCards is null)
					_allCards = CollectAllCardTypes();
			}
		}
		// Each card type tries in turn and the first non-null match wins, so the order from
		// CollectAllCardTypes decides ties.
		foreach (CardBase card in _allCards)
		{
			CardBase? loaded = card.TryLoadCard(context, cardId);
			if (loaded is not null)
				return loaded;
		}
		return null;
	}

	public static async Task<CardBase?> LoadAsync(DataContext context, string? cardId, CancellationToken ct)
	{
		if (string.IsNullOrWhiteSpace(cardId))
			return null;
		if (_allCards is null)
		{
			lock (_allCardsLock)
			{
				if (_allCards is null)
					_allCards = CollectAllCardTypes();
			}
		}
		foreach (CardBase card in _allCards)
		{
			CardBase? loaded = await card.TryLoadCardAsync(context, cardId, ct).ConfigureAwait(false);
			if (loaded is not null)
				return loaded;
		}
		return null;
	}

	/// <summary>
	/// Used to find possible matching entities in database and initialize them with cardId (which might be not number but some token or id in ipp320)
	/// </summary>
	/// <param name="context"></param>
	/// <param name="cardId"></param>
	/// <returns></returns>
	protected abstract CardBase? TryLoadCard(DataContext context, string? cardId);

	/// <summary>
	/// Used to find possible matching entities in database asynchronously and initialize them with cardId (which might be not number but some token or id in ipp320)
	/// </summary>
	protected abstract Task<CardBase?> TryLoadCardAsync(DataContext context, string? cardId, CancellationToken ct);

	public static CardBase[] CollectAllCardTypes()
	{
		var result = ReflectionFinder
			.CollectAllSubclassTypes("VCard", typeof(CardBase))
			.OfType<CardBase>().ToArray();
		return result;
	}

	public static string? PaymentRegistrationValuesToExtParams(Dictionary<string, object?>? values)
	{
		string? result = null;
		// Null or empty input gives null rather than "{}".
		if (values is not null && values.Count > 0)
		{
			// Auto type names are written so values keep their runtime type; reading them back in
			// ExtParamsToPaymentRegistrationValues uses None, so those values come back as plain
			// JSON objects.
			JsonSerializer jsonSerializer = new JsonSerializer
			{
				TypeNameHandling = TypeNameHandling.Auto,
			};
			using StringWriter sw = new StringWriter();
			using JsonTextWriter jtw = new JsonTextWriter(sw);
			jsonSerializer.Serialize(jtw, values);
			result = sw.ToString();
		}
		return result;
	}

	public static Dictionary<string, object?>? ExtParamsToPaymentRegistrationValues(string? value)
	{
		if (string.IsNullOrWhiteSpace(value))
			return null;
		var settings = new JsonSerializerSettings
		{
			TypeNameHandling = TypeNameHandling.None,
			Error = (_, args) => { args.ErrorContext.Handled = true; }
		};
		return JsonConvert.DeserializeObject<Dictionary<string, object?>>(value, settings);
	}

	public static string? GetMaskedNumber(string? cardNumber)
	{
		if (string.IsNullOrWhiteSpace(cardNumber))
			return cardNumber;

		// Lengths 10 and up keep the first and last four, e.g. "4111111111111111" becomes
		// "4111********1111"; lengths 6 to 9 keep the last three, e.g. "1234567" becomes
		// "****567"; anything shorter becomes "*****".
		return cardNumber.Length >= 10
			? cardNumber[..4].PadRight(cardNumber.Length - 4, '*') + cardNumber[(cardNumber.Length - 4)..]
			: cardNumber.Length > 5
				? cardNumber[(cardNumber.Length - 3)..].PadLeft(cardNumber.Length - 3, '*')
				: "*****";
	}

	/// <summary>
	/// 'X' is allowed in place of digits so masked dates still match; a masked group fails TryParse
	/// and is then not compared.
	/// </summary>
	[GeneratedRegex("(?<year>[0123456789X]{4})-?(?<month>[0123456789X]{2})")]
	private static partial Regex ExpireDateRegex1();

	[GeneratedRegex("(?<month>[0123456789X]{2})-?(?<year>[0123456789X]{2,4})")]
	private static partial Regex ExpireDateRegex2();

	/// <summary>
	/// 'X' or '*' in either number matches any character, so a masked number equals the full one if
	/// both are the same length and the shown digits agree.
	/// </summary>
	public static bool SameNumbers(string? number1, string? number2)
	{
		if (string.IsNullOrWhiteSpace(number1) || string.IsNullOrWhiteSpace(number2))
			return false;

		if (number1.Length != number2.Length)
			return false;

		for (int i = 0; i < number1.Length; i++)
		{
			if (number1[i] == 'X' || number1[i] == '*')
				continue;
			if (number2[i] == 'X' || number2[i] == '*')
				continue;
			if (number1[i] != number2[i])
				return false;
		}

		return true;
	}

	/// <summary>
	/// Checks that given data belongs to this card
	/// </summary>
	/// <param name="cardNumber"></param>
	/// <param name="cardExpireDate"></param>
	/// <param name="gdsCardCode"></param>
	/// <returns></returns>
	public bool IsSame(string? cardNumber, string? cardExpireDate, string? gdsCardCode)
	{
		// A missing number on either side counts as no match.
		if (!SameNumbers(cardNumber, CardNumber)) return false;
		if (!string.IsNullOrWhiteSpace(cardExpireDate))
		{
			{
				//format YYYY-MM
				Match match = ExpireDateRegex1().Match(cardExpireDate);
				bool matched = false;
				if (match.Success)
				{
					matched = true;
					if (byte.TryParse(match.Groups["month"].Value, out byte month) && month != ExpMonth)
						matched = false;
					else if (int.TryParse(match.Groups["year"].Value, out int year) && year != ExpYear)
						matched = false;
				}
				// When the YYYY-MM form does not match or disagrees, MM-YY is tried; a string
				// matching neither form does not rule the card out.
				if (!matched)
				{
					match = ExpireDateRegex2().Match(cardExpireDate);
					//format MM-YY
					if (match.Success)
					{
						if (byte.TryParse(match.Groups["month"].Value, out byte month) && month != ExpMonth)
							return false;
						// A two-digit year such as "27" matches a card whose year is stored as 27 or
						// whose four-digit year ends in 27.
						if (int.TryParse(match.Groups["year"].Value, out int year) && year != ExpYear
							&& !(match.Groups["year"].Value.Length == 2 && year == ExpYear % 100))
							return false;
					}
				}
			}
		}

		// An empty GDS code skips the type check.
		if (!string.IsNullOrWhiteSpace(gdsCardCode))
		{
			if (GdsCardType != gdsCardCode)
				return false;
		}

		return true;
	}

	public override string? ToString()
	{
		return $"{CardType}({GdsCardType}) {GetMaskedNumber(CardNumber)}";
	}
}
