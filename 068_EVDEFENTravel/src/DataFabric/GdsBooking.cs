/*
 * Represents one GDS booking as a persisted object whose text key packs the PNR, a booking date
 * and the GDS type, plus the home PCC for Eltatra types. EncodeId and DecodeId convert between
 * that key and the fields. The Id setter, the GdsBookingId property and both constructors route
 * through DecodeId, and the Id getter rebuilds the key from PNR, BookDateKey, GdsType and HomePCC.
 * GetSelectParameters turns a key without a date into a LIKE query for the newest row, and locks
 * are shared per PNR and GDS type. SetBookInitialData fills the booking times and office places
 * and then saves, and CalculatePurgeDate derives an expiry from segment end dates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.Threading;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	///     Класс описывает бронирование.
	/// </summary>
	[DataContract]
	[DbBackendTable("GdsBooking")]
	public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
	{
		#region CTORS

		public GdsBooking(bool editMode, string id)
			: base(editMode)
		{
			Id = id;
		}

		/// <summary>
		/// Parameters are applied in list order, so a later entry overwrites an earlier one. A
		/// GdsBookingId entry decodes into PNR, GdsType and BookDateKey, so it replaces a PNR or
		/// GDS entry that came before it and is replaced by one that comes after it. Values of any
		/// other runtime type are skipped, and a GDS string goes through Enum.Parse
		/// case-sensitively, which throws for an unknown name.
		/// </summary>
		public GdsBooking(bool editMode, List<BackendParameter> searchParameters)
			: base(editMode)
		{
			foreach (var param in searchParameters)
			{
				if (String.Equals(param.Name, "GDS", StringComparison.OrdinalIgnoreCase))
				{
					if (param.Value?.GetType() == typeof(GdsEnum))
						GdsType = (GdsEnum)param.Value!;
                    else if (param.Value?.GetType() == typeof(string))
                        GdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), param.Value?.ToString() ?? String.Empty);
                }

				if (String.Equals(param.Name, "PNR", StringComparison.OrdinalIgnoreCase))
				{
					if (param.Value?.GetType() == typeof(string))
						PNR = param.Value?.ToString() ?? String.Empty;
				}

				if (String.Equals(param.Name, "BookDate", StringComparison.OrdinalIgnoreCase))
				{
					// This sets the local booking date through BookDate, not BookDateKey, so it
					// does not change Id.
					if (param.Value?.GetType() == typeof(DateTime))
						BookDate = (DateTime?)param.Value ?? DateTime.MinValue;
				}
				if (String.Equals(param.Name, "GdsBookingId", StringComparison.OrdinalIgnoreCase))
				{
					if (param.Value?.GetType() == typeof(string))
						Id = param.Value?.ToString() ?? String.Empty;
				}
            }
        }

		#endregion

		#region CONSTS

		private readonly SemaphoreSlim _propertyLock = new(1, 1);
		private readonly ILogger _logger = Log.ForContext<GdsBooking>();
		public int DataContextTokenPriority => 5;
		/// <summary>
		/// The token is the type name and the encoded key joined by ':', so it follows every change
		/// to the parts of Id.
		/// </summary>
		public string DataContextToken => String.Format("{0}:{1}", GetType().Name, Id);

		#endregion

		#region ID

		/// <summary>
		/// The setter routes through Id, so assigning this property decodes the key back into PNR,
		/// BookDateKey, GdsType and, for Eltatra types, HomePCC.
		/// </summary>
		[DbBackendColumn("GdsBookingId", IsKey = true, Order = -1, MaxLength = 50, IsNullable = false)]
		[DbIndex("_id", 1)]
		[DataMember]
		public string GdsBookingId
		{
			get => Id;
			private set => Id = value;
		}

		/// <summary>
		/// Stored as the enum name in a text column of at most 15 characters.
		/// </summary>
		[DbBackendColumn("GDS", Order = 0, ConvertTo = typeof(string), MaxLength = 15, IsNullable = false)]
		[DataMember]
		public GdsEnum GdsType { get; private set; }

		/// <summary>
		/// Builds the text key "&lt;PNR&gt;/&lt;BookDate&gt;@&lt;GDS&gt;" and, for Eltatra GDS
		/// types only, appends ":&lt;HomePcc&gt;". The PNR is cut to 6 characters, so "ABCDEFG" is
		/// written as "ABCDEF". The date is written as "%" when it is missing or its year is 2000
		/// or earlier, and so is a blank HomePcc. GetSelectParameters uses that "%" as a LIKE
		/// wildcard.
		/// </summary>
		public static string EncodeId(string pnr, DateTime? bookDate, GdsEnum gdsType, string homePcc)
		{
			var shortPnr = pnr.Length > 6 ? pnr.Substring(0, 6) : pnr;
			// For a missing date, bookDate?.Year is null and the comparison is false.
			// DateTime.MinValue has year 1. Both cases therefore give "%".
			var datePart = bookDate?.Year > 2000 ? bookDate.Value.ToString("yyyy-MM-dd") : "%";

			if (!GdsEnumExtender.IsEltatraGds(gdsType))
				return String.Format("{0}/{1}@{2}", shortPnr, datePart, gdsType.ToString());

			return String.Format("{0}/{1}@{2}:{3}", shortPnr, datePart, gdsType.ToString(),
				String.IsNullOrWhiteSpace(homePcc) ? "%" : homePcc);
		}

		/// <summary>
		/// All outputs start empty, so a blank value returns a null PNR, a null date, the default
		/// GDS type and a null HomePcc without throwing.
		/// </summary>
		public static void DecodeId(string value, [NotNullIfNotNull("value")] out string pnr, out DateTime? bookDate,
			out GdsEnum gdsType, out string homePcc)
		{
			pnr = null;
			bookDate = null;
			gdsType = default;
			homePcc = null;

			if (String.IsNullOrWhiteSpace(value))
				return;

			var formatError = "Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType>[:<HomePcc>] format, not ";

			var idParts = value.Split('@');
			if (idParts.Length != 2)
			{
				// A value without '@' is accepted only as a bare six-character PNR, or as six
				// characters followed by '%', and then only the PNR is set. For example, "ABC123%"
				// gives "ABC123" with the default GDS type. Any other value without exactly one
				// '@' throws.
				if (idParts.Length == 1 && (value.Length == 6 || value.Length == 7 && value[6] == '%'))
				{
					pnr = value.Substring(0, 6);
					return;
				}

				throw new ArgumentException(formatError + value, nameof(value));
			}

			// The left part may carry a date after a single '/'. More than one '/' throws.
			var pnrParts = idParts[0].Split('/');
			if (pnrParts.Length > 2)
				throw new ArgumentException(formatError + value, nameof(value));

			if (pnrParts.Length == 1)
			{
				pnr = pnrParts[0];
				bookDate = null;
			}
			else if (pnrParts.Length == 2)
			{
				pnr = pnrParts[0];
				if (String.IsNullOrWhiteSpace(pnrParts[1]) || pnrParts[1] == "%")
					bookDate = null;
				else
				{
					// A date that is neither blank nor "%" must match yyyy-MM-dd exactly, or
					// ParseExact throws. "0001-01-01" is read back as no date.
					bookDate = DateTime.ParseExact(pnrParts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
					if (bookDate.Value.Date == new DateTime(1, 1, 1))
						bookDate = null;
				}
			}

			if (idParts[1].Contains(':'))
			{
				var gdsParts = idParts[1].Split(':');
				// More than one ':' after the '@' throws.
				if (gdsParts.Length > 2)
					throw new ArgumentException(formatError + value, nameof(value));

				// The GDS name is parsed ignoring case. The HomePcc part is kept only for
				// Eltatra types, and a "%" there counts as absent.
				gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), gdsParts[0], true);
				if (GdsEnumExtender.IsEltatraGds(gdsType) && !String.IsNullOrWhiteSpace(gdsParts[1]) && gdsParts[1] != "%")
					homePcc = gdsParts[1];
			}
			else
				gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), idParts[1], true);
		}

		/// <summary>
		/// The base check is tried first. Otherwise the object part of the full id is decoded and
		/// accepted when its PNR, GDS type and date equal this booking's PNR, GdsType and BookDate.
		/// HomePcc is not compared here, and a malformed id makes DecodeId throw.
		/// </summary>
		public override bool IsCorrectFullIdChange(string fullId)
		{
			if (base.IsCorrectFullIdChange(fullId))
				return true;

			var objectId = ObjectFabric.ParseFullId(fullId, out Type _, out string _);
			DecodeId(objectId, out var pnr, out var bookDate, out var gdsType, out _);
			return pnr == PNR && gdsType == GdsType && BookDate == bookDate;
		}

		/// <summary>
		/// A key with no date matches any BookDateKey. HomePcc has to match only for Eltatra
		/// types.
		/// </summary>
		public override bool CheckId(string objectId)
		{
			// A "%" or blank HomePcc decodes to null. For Eltatra types such a key therefore
			// matches only a booking whose HomePCC is also null.
			DecodeId(objectId, out var pnr, out var bookDate, out var gdsType, out var homePcc);
			return pnr == PNR
				&& (bookDate == null || bookDate == BookDateKey)
				&& gdsType == GdsType
				&& (!GdsEnumExtender.IsEltatraGds(gdsType) || HomePCC == homePcc);
		}

		public override string Id
		{
			// The key is re-encoded on every read, so changing PNR, BookDateKey, GdsType or
			// HomePCC changes Id. A PNR longer than six characters is cut in the key, while the
			// PNR property keeps it whole.
			get => EncodeId(PNR, BookDateKey, GdsType, HomePCC);
			protected set
			{
				// A key with no date stores DateTime.MinValue, which GetSelectParameters treats as
				// unknown. HomePCC is overwritten only for Eltatra types, so for other GDS types
				// it keeps its previous value.
				DecodeId(value, out var pnr, out var bookDate, out var gdsType, out var homePcc);
				PNR = pnr;
				BookDateKey = bookDate ?? DateTime.MinValue;
				GdsType = gdsType;
				if (GdsEnumExtender.IsEltatraGds(GdsType))
					HomePCC = homePcc;
			}
		}

		/// <summary>
		/// The lock key leaves out the date and HomePCC and is upper-cased. Every booking with the
		/// same PNR and GDS type, in any letter case, therefore shares one lock.
		/// </summary>
		public override string LockId => GetBookingLockId(PNR, GdsType);

		public static string GetBookingLockId(string pnr, GdsEnum gdsType)
		{
			return ObjectFabric.MakeFullId(typeof(GdsBooking), $"{pnr}@{gdsType}").ToUpperInvariant();
		}

		/// <summary>
		/// A bare six-character id decodes with the default GDS type, so its lock key uses that
		/// type.
		/// </summary>
		public static string GetBookingLockId(string bookingId)
		{
			DecodeId(bookingId, out var pnr, out _, out var gdsType, out _);
			return GetBookingLockId(pnr, gdsType);
		}

		public override string GetLockId(string id)
		{
			return GetBookingLockId(id);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			// The NoCache entry always comes first. A known BookDateKey selects the one row whose
			// key equals Id. Without it the key holds "%" in place of the date and is matched with
			// LIKE. The Limit 1 and BookDateTime DESC entries then keep only the matching row with
			// the latest booking time, so "ABC123/%@" followed by the GDS name finds the newest
			// such booking.
			var parameters = new List<BackendParameter>
			{
				new BackendParameter(null, null, BackendParameterCompareEnum.NoCache)
			};

			if (BookDateKey != DateTime.MinValue)
				parameters.Add(new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Equal));
			else
			{
				parameters.Add(new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Like));
				parameters.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Limit));
				parameters.Add(new BackendParameter("BookDateTime", "DESC", BackendParameterCompareEnum.OrderBy));
			}

			return parameters;
		}

		/// <summary>
		/// This is always an equality match on the key, even when the key contains "%".
		/// </summary>
		public override List<BackendParameter> GetExactSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.Equal)
			};
		}

		/// <summary>
		/// The data fabric is chosen from GdsType alone.
		/// </summary>
		public override string GetFabricName(DataContext context) => GdsBackendBase.Gds2FabricName(GdsType);

		public override bool IsStaticFabric => false;

		#endregion

		#region PNR

		/// <summary>
		/// Gets or sets the PNR associated with the booking.
		/// </summary>
		/// <value>
		/// The PNR (Passenger Name Record).
		/// </value>
		[DbBackendColumn("PNR", Order = 1, MaxLength = 15, IsCaseSensitive = false, IsNullable = false)]
		[DbIndex("_pnr", 1)]
		[DbIndex("_pnr_1", 1, IndexCondition = "(gds)::text = 'Sabre'::text")]
		[DbIndex("_pnr_2", 1, IndexCondition = "(gds)::text = 'Amadeus'::text")]
		[DbIndex("_pnr_3", 1, IndexCondition = "(gds)::text = 'Galileo'::text")]
		[DbIndex("_pnr_4", 1, IndexCondition = "(gds)::text = 'Telvonia'::text")]
		[DbIndex("_pnr_5", 1, IndexCondition = "(gds)::text = 'NDC1F'::text")]
		[DbIndex("_pnr_6", 1, IndexCondition = "(gds)::text = 'FLX1F'::text")]
		[DbIndex("_pnr_7", 1, IndexCondition = "(gds)::text = 'Ixtarel'::text")]
		[DataMember]
		public string PNR { get; set; } = "";

		#endregion

		#region BookDate

		/// <summary>
		/// Gets or sets the date of booking.
		/// </summary>
		/// <value>
		/// The book date.
		/// </value>
		[DbIndex("_pnr_1", 2)]
		[DbIndex("_pnr_2", 2)]
		[DbIndex("_pnr_3", 2)]
		[DbIndex("_pnr_4", 2)]
		[DbIndex("_pnr_5", 2)]
		[DbIndex("_pnr_6", 2)]
		[DbIndex("_pnr_7", 2)]
		[DbBackendColumn("BookDate", Order = 2, IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.UtcWithNoConversion)]
		[DataMember]
		public DateTime BookDateKey { get; set; }

		/// <summary>
		/// Holds the booking's calendar date in local time, separately from BookDateKey, which is
		/// part of the key. SetBookInitialData fills this field and copies it into BookDateKey only
		/// when the key has no date yet.
		/// </summary>
		[DbBackendColumn("BookDateLocal", Order = 3, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.UtcWithNoConversion)]
		[DataMember]
		private DateTime? _bookDate;

		/// <summary>
		/// The getter drops the time and gives DateTime.MinValue when unset. The setter stores the
		/// value as given, time included.
		/// </summary>
		public DateTime BookDate
		{
			get => _bookDate?.Date ?? DateTime.MinValue;
			set => _bookDate = value;
		}

		/// <summary>
		/// Date Time in UTC format of the booking.
		/// </summary>
		/// <value>
		/// The book date UTC.
		/// </value>
		/// <remarks>
		/// Can be <see cref="DateTime.MaxValue"/> if too old (before .Net epoch).
		/// Can be <see cref="DateTime.MinValue"/> if unavailable (not the same as being old).
		/// </remarks>
		[DbBackendColumn("BookDateTime", Order = 3, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		[DataMember]
		public DateTime BookDateUtc { get; private set; } = DateTime.MinValue;

		/// <summary>
		/// A time later than now is pulled back to one second before now and logged. It is then
		/// marked as UTC without shifting its clock value. Null PCC arguments leave the current PCC
		/// values in place.
		/// </summary>
		public void SetBookInitialData(DataContext context, DateTime bookDateTimeUtc, string creationPcc, string homePcc,
			string homePlaceCode = null, string creationPlaceCode = null, DateOnly? bookDate = null)
		{
			if (bookDateTimeUtc > UnitTestHelpers.UtcNow)
			{
				var newValue = UnitTestHelpers.UtcNow.AddSeconds(-1);
				_logger.Information("BookDateUtc corrected to current moment from {OldValue} to {NewValue}", bookDateTimeUtc, newValue);
				bookDateTimeUtc = newValue;
			}

			BookDateUtc = bookDateTimeUtc.Kind == DateTimeKind.Utc ? bookDateTimeUtc : DateTime.SpecifyKind(bookDateTimeUtc, DateTimeKind.Utc);

			if (homePcc is not null)
				HomePCC = homePcc;

			if (creationPcc is not null)
				CreationPcc = creationPcc;

			// The office-not-in-dictionary problem is ignored during the office lookups, but the
			// ignore is added only if the context did not already have it. The finally block lifts
			// only an ignore added here, so a caller's own setting survives, even when a lookup
			// throws.
			var ignoreOfficeProblem = !context.IsProblemIgnored(ProblemTypeEnum.OfficeIdNotInDictionary);
			if (ignoreOfficeProblem)
				context.IgnoreProblem(ProblemTypeEnum.OfficeIdNotInDictionary);

			try
			{
				// A blank homePlaceCode makes the home office's city the home place. A null
				// creationPlaceCode is filled from the creation office and is used only below, to
				// pick the place for local time.
				if (string.IsNullOrWhiteSpace(homePlaceCode))
				{
					var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsType, HomePCC, false);
					if (officeInfo is not null)
						HomePlaceCode = officeInfo.HomeCityCode;
				}
				else
					HomePlaceCode = homePlaceCode;

				if (creationPlaceCode is null)
				{
					var cob = GdsOfficeInfo.GetOfficeInfo(context, GdsType, CreationPcc, false);
					if (cob is not null)
						creationPlaceCode = cob.HomeCityCode;
				}
			}
			finally
			{
				if (ignoreOfficeProblem)
					context.CancelProblemIgnore(ProblemTypeEnum.OfficeIdNotInDictionary);
			}

			// An explicit date wins, and it seeds BookDateKey only when the key has no date.
			// Otherwise a UTC time with a non-zero time of day is converted to local time at the
			// creation place, or at the home place when no creation code is known, or to
			// back-office time when no place is found, and then its date is taken. For example,
			// 23:30 UTC at a place two hours ahead gives the next calendar day. Midnight, MinValue
			// and MaxValue are taken as dates directly.
			if (bookDate != null)
			{
				_bookDate = bookDate.Value.ToDateTime(TimeOnly.MinValue);
				if (BookDateKey == DateTime.MinValue)
					BookDateKey = _bookDate.Value;
			}
			else if (bookDateTimeUtc != DateTime.MinValue && bookDateTimeUtc != DateTime.MaxValue && bookDateTimeUtc.TimeOfDay != TimeSpan.Zero)
			{
				var place = Place.FindOrCreatePlaceByIataCode(creationPlaceCode ?? HomePlaceCode, 'C', context);
				_bookDate = (place?.UtcToLocalTime(context, bookDateTimeUtc) ?? DateTimeHelper.UtcToBackOfficeTime(bookDateTimeUtc)).Date;
			}
			else
				_bookDate = bookDateTimeUtc.Date;

			SaveWithoutChildren(context);
		}

		/// <summary>
		/// Falls back to back-office time when HomePlaceCode yields no place.
		/// </summary>
		public DateTime UtcToHomeTime(DataContext context, DateTime utc)
		{
			var place = GetHomePlace(context);
			if (place is not null)
			{
				return place.UtcToLocalTime(context, utc);
			}

			return DateTimeHelper.UtcToBackOfficeTime(utc);
		}

		/// <summary>
		/// User that created booking.
		/// </summary>
		[DbBackendColumn("BookAuthor", MaxLength = 50, Order = 4)]
		[DataMember]
		public string BookAuthor { get; set; }

		/// <summary>
		/// Kept private so that changes go through SetPurgeDate, whose rules keep the date from
		/// moving earlier unless forced.
		/// </summary>
		[DataMember(Name = "PurgeDate")]
		[DbBackendColumn("PurgeDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
		private DateTime? _purgeDate;

		public DateTime? GetPurgeDate()
		{
			return _purgeDate;
		}

		/// <summary>
		/// With trustedValue true, the value replaces the stored date, even when it is null.
		/// Otherwise a stored date is replaced only by a later one: an earlier date keeps the old
		/// value, and null never clears a set date. The resulting stored value is returned.
		/// </summary>
		public DateTime? SetPurgeDate(DateTime? value, bool trustedValue)
		{
			if (trustedValue)
				_purgeDate = value;
			else if (_purgeDate == null || _purgeDate < value)
				_purgeDate = value;
			return _purgeDate;
		}

		/// <summary>
		/// Calculate PurgeDate time.
		/// </summary>
		/// <remarks>
		/// Экспирация брони определяется следующей логикой:
		/// 1) дата экспирации брони определяется датой окончания последнего сегмента в брони + 15 календарных дней.
		/// 2) если нет сегментов, то все брони жестко устанавливаются на экспирированние через 15 дней.
		/// 3) Если все сегменты в брони меньше текущей даты – бронь тоже переводится в статус экспирации
		/// 4) Если бронь уже находится в листинге - не менять дату экспирации, т.е. если пассажир был не отдепартирован и остается в листинге бесконечно
		/// </remarks>
		public DateTime? CalculatePurgeDate(DataContext context, bool isInGds)
		{
			// Tracks the latest segment end plus 15 days. The ends used are flight arrival in UTC,
			// car drop-off, hotel check-out and a misc segment's date. Ends with a year outside
			// 2001 to 9998 are skipped, which also skips DateTime.MinValue and MaxValue. Segments
			// of other types add nothing.
			DateTime? dateElem = null;
			var segments = GetSegments(context);
			foreach (var segment in segments)
			{
				if (segment is GdsFlightSegment)
				{
					var f = segment as GdsFlightSegment;
					var age = f!.GetArrivalDateTimeUtc(context);
					if (age.Year > 2000 && age.Year < 9999)
					{
						age = age.AddDays(15);
						if (dateElem == null || age > dateElem) dateElem = age;
					}
				}

				if (segment is GdsCarSegment)
				{
					var f = segment as GdsCarSegment;
					var age = f!.DropoffTime;
					if (age.Year > 2000 && age.Year < 9999)
					{
						age = age.AddDays(15);
						if (dateElem == null || age > dateElem) dateElem = age;
					}
				}

				if (segment is GdsHotelSegment)
				{
					var f = segment as GdsHotelSegment;
					var age = f!.CheckOut;
					if (age.Year > 2000 && age.Year < 9999)
					{
						age = age.AddDays(15);
						if (dateElem == null || age > dateElem) dateElem = age;
					}
				}

				if (segment is GdsMiscSegment)
				{
					var f = segment as GdsMiscSegment;
					if (f!.Date is not null)
					{
						var age = f.Date.Value;
						if (age.Year > 2000 && age.Year < 9999)
						{
							age = age.AddDays(15);
							if (dateElem == null || age > dateElem) dateElem = age;
						}
					}
				}
			}

			// For a booking still in the GDS, no usable end, or an end already past, gives now
			// plus 15 days. The result goes through SetPurgeDate without force, so the stored date
			// never moves earlier, and the returned value can differ from the stored one. When the
			// booking is not in the GDS and no end is found, null is returned and nothing is
			// stored.
			if (isInGds && (dateElem == null || dateElem < UnitTestHelpers.UtcNow))
				dateElem = UnitTestHelpers.UtcNow.AddDays(15);

			if (dateElem != null)
				SetPurgeDate(dateElem.Value, false);

			return dateElem;
		}

		/// <summary>
		/// A booking with no purge date is never purged.
		/// </summary>
		public override bool IsPurged(DataContext context)
		{
			return GetPurgeDate() is not null && GetPurgeDate() < UnitTestHelpers.UtcNow;
		}

		/// <summary>
		/// Update time. Often from GDS.
		/// </summary>
		[DbBackendColumn("LastUpdate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]
		[DataMember]
		public DateTime? LastUpdateUtc { get; set; }

		/// <summary>
		/// A version number.
		/// </summary>
		[DbBackendColumn("VersionNumber", Order = 7)]
		[DataMember]
		public long? VersionNumber { get; set; }

		/// <summary>
		/// Gets or sets the home PCC (Pseudo City Code) assigned to the booking.
		/// </summary>
		/// <value>
		/// The home PCC.
		/// </value>
		[DbBackendColumn("HomePCC", MaxLength = 20, Order = 10)]
		[DataMember]
		public string HomePCC { get; protected set; }

		/// <summary>
		/// Код места (город или аэропорта) офиса PCC.
		/// </summary>
		[DbBackendColumn("HomePlace", MaxLength = 3, Order = 11, FixedLength = true)]
		[DataMember(Name = "HomePlace")]
		private string? _homePlaceCode;

		/// <summary>
		/// A blank stored code is looked up only for Amadeus and Sabre bookings that have a
		/// HomePCC. The lookup goes through that GDS's backend with a new DataContext, and the
		/// result is cached in the field. A blank result is looked up again on the next read. Other
		/// GDS types return the stored value as is.
		/// </summary>
		public string HomePlaceCode
		{
			get
			{
				if (String.IsNullOrWhiteSpace(_homePlaceCode))
				{
					if (GdsType == GdsEnum.Amadeus)
					{
						if (!String.IsNullOrWhiteSpace(HomePCC))
						{
							var backend = ObjectFabric.GetBackend("Amadeus") as GdsBackendBase;
							if (backend != null)
							{
								using var context = new DataContext(null);
								_homePlaceCode = backend.GetHomePlaceCode(context, HomePCC);
							}
						}
					}
					else if (GdsType == GdsEnum.Sabre)
					{
						if (!String.IsNullOrWhiteSpace(HomePCC))
						{
							var backend = ObjectFabric.GetBackend("Sabre") as GdsBackendBase;
							if (backend != null)
							{
								using var context = new DataContext(null);
								_homePlaceCode = backend.GetHomePlaceCode(context, HomePCC);
							}
						}
					}
				}

				return _homePlaceCode;
			}
			set => _homePlaceCode = value;
		}

		/// <summary>
		/// Reading HomePlaceCode here can trigger the backend lookup above before the place is
		/// resolved.
		/// </summary>
		public Place GetHomePlace(DataContext context)
		{
			return Place.FindOrCreatePlaceByIataCode(HomePlaceCode, 'C', context);
		}

		#endregion

		#region TICKETING TIMES LIMITS

		/// <summary>
		/// Ticking time limit of fixes in localtime
		/// </summary>
		[DataMember(Name = "BookingTTL")]
		[DbBackendColumn("BookingTTL", Order = 30, DateTimeKindProcessing = DateTimeKindProcessingEnum.Local)]
		private DateTime? _bookingTicketingTimeLimit;

		/// <summary>
		/// Stored with Local date handling, unlike UTC columns such as BookDateTime and PurgeDate.
		/// </summary>
		public DateTime? BookingTicketingTimeLimit
		{
			get => _bookingTicketingTimeLimit;
			set => _bookingTicketingTimeLimit = value;
		}

		/// <summary>
		/// A textual definition of time limit, returned from GDS.
		/// </summary>
		/// <example>
		/// " RETURN LATEST 15NOV WE1204" "P3TL TICKETING BEFORE/IN TWO DAYS OR 1DEC"
		/// </example>
		[DataMember(Name = "BookingTTLInfo")]
		[DbBackendColumn("BookingTTLInfo", Order = 31)]
		private string _bookingTicketingTimeLimitInfo;

		public string BookingTicketingTimeLimitInfo
		{
			get => _bookingTicketingTimeLimitInfo;
			set => _bookingTicketingTimeLimitInfo = value;
		}

		/// <summary>
		/// Ticking time limit of fixe in localTime
		/// </summary>
		[DbBackendColumn("PricingTTL", Order = 33, DateTimeKindProcessing = DateTimeKindProcessingEnum.Local)]
		[DataMember(Name = "PricingTTL")]
		private DateTime? _pricingTicketingTimeLimit;

		public DateTime? PricingTicketingTimeLimit
		{
			get => _pricingTicketingTimeLimit;
			set => _pricingTicketingTimeLimit = value;
		}

		/// <summary>
		/// A textual definition of time limit, returned from GDS.
		/// </summary>
		/// <example>
		/// " RETURN LATEST 15NOV WE1204" "P3TL TICKETING BEFORE/IN TWO DAYS OR 1DEC"
		/// </example>
		[DbBackendColumn("PricingTTLInfo", Order = 34)]
		[DataMember(Name = "PricingTTLInfo")]
		private string _pricingTicketingTimeLimitInfo;

		public string PricingTicketingTimeLimitInfo
		{
			get => _pricingTicketingTimeLimitInfo;
			set => _pricingTicketingTimeLimitInfo = value;
		}

		#endregion

		#region Booking Values

		/// <summary>
		/// Money values are stored as text of at most 50 characters and start as MoneyValue.Empty
		/// rather than null.
		/// </summary>
		[DbBackendColumn("CurrentBookingValue", Order = 40, ConvertTo = typeof(string), MaxLength = 50)]
		[DataMember(Name = "CurrentBookingValue")]
		private MoneyValue _currentBookingValue = MoneyValue.Empty;

		[DbBackendColumn("TomorrowBookingValue", Order = 43, ConvertTo = typeof(string), MaxLength = 50)]
		[DataMember(Name = "TomorrowBookingValue")]
		private MoneyValue _tomorrowBookingValue = MoneyValue.Empty;

		#endregion

		#region ЗАБРОНИРОВАННЫЕ местА

		#region Специальные услуги SSR

		/// <summary>
		///     Услуги, которые относятся ко всей брони (не к определенному пассажиру)
		/// </summary>
		[DataMember]
		public GdsSsr[] SpecialServiceRequests { get; private set; } = new GdsSsr[0];

		#endregion

		#region Eltatra Extension

		/// <summary>
		/// Flx Alerts
		/// </summary>
		public GdsFlxAlert[] FlxAlerts { get; protected set; } = new GdsFlxAlert[0];

		#endregion

		#region Collected ZENBEVIA

		/// <summary>
		///     Услуги, которые относятся ко всей брони (не к определенному пассажиру)
		/// </summary>
		[DataMember]
		public GdsZenbevia[] Osis { get; set; } = new GdsZenbevia[0];

		#endregion

		#endregion


		#region Кэш из GDS / WSAnswerDate

		/// <summary>
		/// Время, на которое совершен последний ответ WS (для книг).
		/// </summary>
		[DbBackendColumn("WSAnswerDate", Order = 100, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		[JsonIgnore]
		public DateTime WSAnswerDateUtc { get; set; } = DateTime.MinValue;

		#endregion

		#region AssignedCreditCard

		private readonly object _assignedCreditCardLock = new();

		[DbBackendColumn("CardId", Order = 1005)]
		private string _creditCardId;

		private CardBase _assignedCreditCard;

		#endregion

		#region SplitFacts

		/// <summary>
		/// Массив информации о сплите
		/// </summary>
		[DataMember]
        public SplitFact[] SplitFacts { get; private set; } = [];

		#endregion

		#region Supplier References

		/// <summary>
		/// A public field rather than a property, stored case-insensitively with up to 15
		/// characters, like PNR.
		/// </summary>
		[DbBackendColumn("CarrierPNR", IsCaseSensitive = false, MaxLength = 15, Order = 1010)]
		[DataMember]
		public string CarrierPNR;

		#endregion

		#region BackofficeId

		[DbBackendColumn("NdcOrderId", IsCaseSensitive = false, Order = 1010)]
		protected string _NdcOrderId_Mixed;

		[DbBackendColumn("BackofficeId", MaxLength = 250, Order = 1010)]
		[DataMember(Name = "BackofficeId")]
		protected string _backofficeId;
		private static List<RemarkBackofficeIdDetectionRule> backofficeBookingRemarkRegEx = null;

		private BackofficeIdentificator _backofficeIdObj;
		#endregion

		#region ShopId

		/// <summary>
		/// Nullable, so a booking with no shop stores null.
		/// </summary>
		[DbBackendColumn("ShopId", Order = 1011)]
		[DataMember(Name = "ShopId")]
		protected Guid? _shopId;

		#endregion

		#region Segments

		private volatile GdsScheduleChangeEx[] _scheduleChangesEx;

		private volatile List<GdsSegment> _segments;

		#endregion

		#region Tickets

		/// <summary>
		/// Купонов
		/// </summary>
		private volatile GdsTicketTiny[] _tickets;

		#endregion

		#region Passengers

		/// <summary>
		/// Пассажиры
		/// </summary>
		private volatile GdsPassenger[] _passengers;

		#endregion

		#region PQs
		private object _pqsLock = new();
		private volatile GdsFixedPQ[] _pqs;
		private GdsFixedPQ[] _originalPQs;
		private volatile GdsFixedPQ[] _lastPQs;

		private string _cultureId;
		private GdsSegmentGrouping _segmentGrouping;

		#endregion

		#region Segment Baggage
		private readonly object _originalBaggageConditionsLock = new();
		private volatile SegmentBaggageCondition[] _originalBaggageConditions;

		#endregion

		#region OptionalServices

		private volatile GdsOptionalService[] _optionalServices;
		private bool _saveOptionalServices;

		#endregion

		#region EMD
		private volatile GdsEmd[] _emds;

		#endregion

		#region ItineraryHistory

		private ItineraryHistory _itineraryHistory;
		[DataMember]
		public AmadeusApElement[] ApElements { get; set; } = new AmadeusApElement[0];

		#endregion

		#region SupplierRefs
		private SupplierRef[] _supplierRefs;

		#endregion

		#region BookingNdcPriceGuaranteeTimeLimitUtc

		/// <summary>
		/// Stored with UTC date handling, unlike the local ticketing time limits above.
		/// </summary>
		[DataMember(Name = "BookingNdcPriceGuaranteeTimeLimitUtc")]
		[DbBackendColumn("NdcPriceGuaranteeUtc", Order = 1090, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		private DateTime? _bookingNdcPriceGuaranteeTimeLimitUtc;

		#endregion

		#region Loyalty Cards

		private GdsLoyaltyCard[] _loyaltyCards;

		#endregion
		private volatile PassengerBaggage[] _allBaggage;

		private DateTime? _splitDate;
		private string _ndcMarker;
		private string _creationPcc;
	}
}
