using EVDEFEN.Configuration;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BrivoLio;
using Newtonsoft.Json.Linq;
using System.Globalization;
using BelbeRix;
using Serilog;

namespace VCard;

/// <summary>
/// Fop card to pass to sale domain
/// </summary>
[DataContract]
public class CardForFop : CardBase
{
	static readonly Serilog.ILogger _logger = Log.Logger.ForContext(typeof(CardForFop));

	public CardForFop() : base(editMode: true)
	{
	}

	public CardForFop(bool editMode) : base(editMode)
	{
	}

	/// <summary>
	/// This card has no database key and loads no rows.
	/// </summary>
	public override string Id { get => string.Empty; protected set { } }

	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		return new List<BackendParameter>();
	}

	/// <summary>
	/// Plain fields are hidden from JSON; they travel only through the encrypted Data property.
	/// </summary>
	[JsonIgnore]
	public override string? CardNumber
	{
		get => base.CardNumber;
		set => base.CardNumber = value;
	}

	[JsonIgnore]
	public override CardTypeEnum CardType { get => base.CardType; set => base.CardType = value; }

	[JsonIgnore]
	public override byte ExpMonth { get => base.ExpMonth; set => base.ExpMonth = value; }

	[JsonIgnore]
	public override int ExpYear { get => base.ExpYear; set => base.ExpYear = value; }

	/// <summary>
	/// Sensitive data: encrypted card details, see <see cref="CardBase.GetSensitiveData"/>.
	/// </summary>
	[DataMember] 
	public string? Data
	{
		// Serialization goes through encryption, so a missing password makes Data null and loading
		// it clears the card.
		get => GetSensitiveData();
		set => SetSensitiveData(value);
	}

	private static string? _dbPassword = null;
	private static object _dbPasswordLock = new object();

	/// <summary>The sensitive data password, read once from configuration.</summary>
	private static string? DbPassword
	{
		get
		{
			// The password is read from configuration once; while the configuration is absent it
			// stays null and is looked up again next time.
			if (_dbPassword is null)
			{
				lock (_dbPasswordLock)
				{
					if (_dbPassword is null)
					{
						var cfg = Manager.Default.GetConfiguration("CardForFop") as global::VCard.Configuration.CardForFopConfiguration;
						if (cfg is not null)
						{
							_dbPassword = cfg.Password;
						}
					}
				}
			}
			return _dbPassword;
		}
	}

	/// <summary>
	/// The sensitive data password - one for all data.
	/// </summary>
	/// <seealso cref="CardForFopConfiguration.Password"/>
	public override string? SensitivePassword
	{
		get
		{
			return DbPassword;
		}
	}

	/// <summary>
	/// Card fop can't be read from database.
	/// </summary>
	/// <param name="context"></param>
	/// <param name="cardId"></param>
	/// <returns>Always null.</returns>
	protected override CardBase? TryLoadCard(DataContext context, string? cardId)
	{
		//card fop actually can't be read from database, so return null
		return null;
	}

	protected override Task<CardBase?> TryLoadCardAsync(DataContext context, string? cardId, CancellationToken ct)
	{
		return Task.FromResult<CardBase?>(null);
	}

	/// <summary>
	/// The settings required to search for data in json which could be processed to CardForFop
	/// </summary>
	public class CardForFopParseSettings
	{
		public required string CardNumberPath { get; set; }
		public required string CardTypePath { get; set; }
		public required string CardExpMonthPath { get; set; }
		public required string CardExpYearPath { get; set; }
		public required string CardExpDatePath { get; set; }
		public required string CardExpDateFormat { get; set; }
		public string? TransactionAuthCodePath { get; set; }
	}

	/// <summary>
	/// Performs the build of <see cref="CardForFop"/> using data from json string. Will search for needed data based on the setting from <paramref name="forFopParseSettings"/>
	/// </summary>
	/// <param name="json">The json to be parsed.</param>
	/// <param name="forFopParseSettings">The settings what data to search in json.</param>
	/// <returns>The CardForFop or null if no data found</returns>
	public static CardForFop? BuildFromJsonString(string json, CardForFopParseSettings forFopParseSettings)
	{
		try
		{
			_logger.Information("CardForFop fill for json of length {JsonLength} ", json?.Length);

			var jsonObject = JsonHelper.JsonToObject(json, JsonHelperSettings.NoConverters) as JObject;
			if (jsonObject is null)
			{
				_logger.Warning("CardForFop error for data of length {Length}", json?.Length);
				return null;
			}

			byte cMonth;
			int cYear;
			if (!string.IsNullOrWhiteSpace(forFopParseSettings.CardExpDatePath))
			{
				// The expiry date path wins over the month and year paths; if neither setting is
				// given, no card is built.
				var cExpDate = DateTime.ParseExact(
					GetDataFromJsonWithinPath(jsonObject, forFopParseSettings.CardExpDatePath)
					?? throw new InvalidOperationException("Could not get data from JSON for CardExpDatePath: " + forFopParseSettings.CardExpDatePath),
					forFopParseSettings.CardExpDateFormat ?? "yy-MM", CultureInfo.InvariantCulture);
				cMonth = Convert.ToByte(cExpDate.Month);
				cYear = cExpDate.Year;
			}
			else if (!string.IsNullOrWhiteSpace(forFopParseSettings.CardExpYearPath) && !string.IsNullOrWhiteSpace(forFopParseSettings.CardExpMonthPath))
			{
				// A missing path value throws; the catch below logs it and returns null.
				cMonth = byte.Parse(
					GetDataFromJsonWithinPath(jsonObject, forFopParseSettings.CardExpMonthPath)
					?? throw new InvalidOperationException("Could not get data from JSON for CardExpMonthPath: " + forFopParseSettings.CardExpMonthPath));
				cYear = int.Parse(
					GetDataFromJsonWithinPath(jsonObject, forFopParseSettings.CardExpYearPath)
					?? throw new InvalidOperationException("Could not get data from JSON for CardExpYearPath: " + forFopParseSettings.CardExpYearPath));
			}
			else
				return null;

			return new CardForFop
			{
				CardNumber = GetDataFromJsonWithinPath(jsonObject, forFopParseSettings.CardNumberPath),
				GdsCardType = GetDataFromJsonWithinPath(jsonObject, forFopParseSettings.CardTypePath),
				ExpMonth = cMonth,
				ExpYear = cYear
			};
		}
		catch (Exception ex)
		{
			_logger.Error(ex, "CardForFop build error");
		}

		return null;
	}

	private static string? GetDataFromJsonWithinPath(JObject data, string path)
	{
		JObject? currObject = data;
		JValue? value = null;
		// The path is dot-separated, e.g. "payment.card.number", and names match ignoring case.
		foreach (string level in path.Split('.'))
		{
			if (currObject is null)
			{
				_logger.Warning("CardForFop empty object for path:{Path} ", level);
				return null;
			}

			var property = currObject.Property(level, StringComparison.InvariantCultureIgnoreCase);
			if (property is null)
			{
				_logger.Warning("JsonVariableSource error for path:{Path}", level);
				return null;
			}

			//next value is property 
			if (property.Value is JObject jObject)
			{
				//next level is an object
				currObject = jObject;
			}
			else if (property.Value is JArray jArray)
			{
				//next level is an array, grab it's first child
				if (jArray.Count < 1)
				{
					_logger.Warning("JsonVariableSource array is empty for path:{Path}", level);
					return null;
				}

				// Only the first array element is followed; a first element that is not an object
				// leaves currObject null, which ends the walk on the next level.
				currObject = jArray.First?.Value<JObject>();
			}
			else if (property.Value is JValue jValue)
			{
				value = jValue;
				// The walk stops at the first plain value, so any path segments after it are
				// ignored.
				break;
			}
		}

		if (value is null || value.Value is null)
		{
			_logger.Warning("JsonVariableSource error. Final JToken not a JValue. Type: {Value}; ToString: {Str}", currObject?.GetType().Name, currObject?.ToString());
			return null;
		}

		// A JSON null counts as not found.
		return value.Value<string>();
	}
}
