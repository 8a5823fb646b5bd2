/*
 * A persisted rules set for one carrier, optionally limited to agent IATA codes, with a validity
 * window and an activation state. Its rules are kept as type-tagged JSON in a lazily loaded
 * column: RulesString converts between that text and the typed Rules list, and IsRulesStringLoaded
 * decides whether a database read is still needed. Activation first searches for active sets of
 * the same type and carrier whose periods overlap, and it only marks this set active when that
 * search finds none. The static lookups query the backend by carrier, type and IATA code, then
 * filter by activity and validity dates in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Serilog;
using BrivoLio;
using BelbeRix;

// ReSharper disable AssignNullToNotNullAttribute

namespace EVDEFEN.Travel.Processor
{
	[DbBackendTable("CarrierRulesSet")]
	[DataContract]
	public class CarrierRulesSet : PersistentObject
	{
		public const string FirstRunCarrier = "++";
		public const string LastRunCarrier = "--";
		/// <summary>
		/// Backing field for Rules. It stays null until the rules are assigned or lazily loaded,
		/// and the Rules getter replaces null with an empty list.
		/// </summary>
		List<CarrierRuleBase> _rules;

		public CarrierRulesSet() : this(true)
		{
		}

		public CarrierRulesSet(Type ruleSetType) : this(true)
		{
			RuleType = ruleSetType;
		}

		/// <summary>
		/// Persisted full type name behind RuleType, which reads it back through Type.GetType.
		/// </summary>
		[DbBackendColumn("Type", IsNullable = false, MaxLength = 255, Order = 2)]
		[DataMember]
		#region Part of "Type" property. Do not touch ;-)
		public string RuleTypeString { get; set; } = String.Empty;
		#endregion

		/// <summary>
		/// Starts with an empty IATA list so that Count checks elsewhere never meet null.
		/// IsRulesStringLoaded stays false, so reading Rules triggers a lazy load.
		/// </summary>
		public CarrierRulesSet(bool forEdit) : base(forEdit)
		{
			AgentIataCodeList = new List<string>();
		}

		/// <summary>
		/// Used when loading from DB.
		/// </summary>
		/// <param name="carrierRulesId"></param>
		/// <param name="editMode"></param>
		[JsonConstructor]
		protected CarrierRulesSet(bool editMode, long carrierRulesId) : base(editMode)
		{
			// Loading path: the rules start as an empty loaded list, and Created and Activated get
			// defaults here.
			CarrierRulesId = carrierRulesId;
			Rules = new List<CarrierRuleBase>();
			IsRulesStringLoaded = true;
			Created = DateTime.UtcNow;
			Activated = null;
		}


		/// <summary>
		/// Used when making copy.
		/// </summary>
		/// <param name="ruleSetType"></param>
		/// <param name="title"></param>
		/// <param name="agentIataCodeList"></param>
		/// <param name="carrierCode"></param>
		public CarrierRulesSet(Type ruleSetType, string title, List<string> agentIataCodeList, string carrierCode) : this(true)
		{
			// Builds a new inactive set with no rules. A null IATA list becomes empty, which means
			// the set applies to agents without codes.
			RuleType = ruleSetType;
			Created = DateTime.UtcNow;
			Title = title;
			AgentIataCodeList = agentIataCodeList ?? new List<string>();
			CarrierCode = carrierCode;
			Rules = new List<CarrierRuleBase> { };
			IsRulesStringLoaded = true;
			IsActive = false;
		}

		public override string Id
		{
			get => CarrierRulesId.ToString();
			protected set => CarrierRulesId = Int32.Parse(value);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var ret = new List<BackendParameter>();
			// Rows are selected only by their key column.
			ret.Add(new BackendParameter("Id", CarrierRulesId, BackendParameterCompareEnum.EQ));
			return ret;
		}

		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
		[DataMember]
		public long CarrierRulesId { get; set; }

		public Type RuleType
		{
			// Throws ArgumentException when the stored name cannot be resolved to a loaded type,
			// for example when it is empty.
			get => Type.GetType(RuleTypeString) ?? throw new ArgumentException("Could not get type " + RuleTypeString);
			protected set => RuleTypeString = value.GetFullName();
		}

		[JsonIgnore]
		[DbBackendColumn("RulesSetConfig", IsNullable = true, Order = 3)]
		public string RulesSetConfigString { get; set; }

		[DataMember]
		public RulesSetConfigBase RulesSetConfig
		{
			// Each read deserializes a fresh object, so changes to the returned config are kept
			// only if it is assigned back.
			get
			{
				if (String.IsNullOrWhiteSpace(RulesSetConfigString))
					return null;

				return JsonHelper.JsonToObject<RulesSetConfigBase>(RulesSetConfigString, JsonHelperSettings.DbSaveSettings);
			}
			set
			{
				if (value == null)
				{
					RulesSetConfigString = null;
				}
				else
				{
					// Clones the shared settings so that switching TypeNameHandling here does not
					// change them for other callers.
					var settings = (JsonHelperSettings)JsonHelperSettings.DbSaveSettings.Clone();
					settings.TypeNameHandling = TypeNameHandling.Objects; // This is the way to allow import/export from/into UI.
					RulesSetConfigString = JsonHelper.ObjectToJson(value, settings, Formatting.Indented);
				}
			}
		}


		/// <summary>
		/// A null config passes through the cast. A stored config of another type throws
		/// InvalidCastException.
		/// </summary>
		public TConfigType GetRulesSetConfig<TConfigType>() where TConfigType : RulesSetConfigBase => (TConfigType)RulesSetConfig;

		[DbBackendColumn("AgentIataCodes", IsCaseSensitive = false, Order = 10)]
		[DataMember]
		public string AgentIataCodes
		{
			// Joins the codes with commas. An empty list gives null, so the column then holds no
			// codes.
			get => AgentIataCodeList is { Count: > 0 }
				? string.Join(",", AgentIataCodeList)
				: null;
			set
			{
				// A blank value clears the list. Otherwise every comma-separated entry must be an
				// eight-digit number: "12345678,87654321" is accepted, while "1234567" throws and
				// leaves the current list unchanged.
				if (value.IsNullOrWhiteSpace())
				{
					AgentIataCodeList = new List<string>();
				}
				else
				{
					var list = value.SplitToArray();
					if (list.Any(n => !n.IsNumber() || n.Length != 8))
						throw new ArgumentException("IATA code must be number {0} characters long.".FormatWith(8));
					AgentIataCodeList = list.ToList(); // Need this because of non-serializer ReadOnlyArray            
				}
			}
		}

		[IgnoreDataMember]
		[JsonIgnore]
		public List<string> AgentIataCodeList { get; private set; }

		/// <summary>Number for sorting IATA codes count</summary>
		[DbBackendColumn("agentiatacodessort")]
		[JsonIgnore]
		[IgnoreDataMember]
		public int AgentIataCodesSort { get; private set; }

		[DbBackendColumn(IsNullable = true, Order = 11)]
		[DataMember]
		public DateTime Created { get; set; }

		/// <summary>
		/// The carrier for the rules
		/// </summary>
		[DbBackendColumn("CarrierCode", MaxLength = 5, Order = 20)]
		[DataMember]
		public string CarrierCode { get; set; }

		[DbBackendColumn(MaxLength = 250, Order = 30)]
		[DataMember]
		public string Title { get; set; }

		[DbBackendColumn(IsNullable = true, Order = 40)]
		[DataMember]
		public DateTime? ValidFrom { get; set; }

		[DbBackendColumn(IsNullable = true, Order = 50)]
		[DataMember]
		public DateTime? ValidTo { get; set; }

		[DbBackendColumn(Order = 60)]
		[DataMember]
		public bool IsActive { get; protected set; }

		public void Deactivate()
		{
			// Clears only the activation stamp; the validity dates stay as they are.
			IsActive = false;
			Activated = null;
			ActivatedBy = null;
		}

		public List<CarrierRulesSet> Activate(DataContext context, string activatedBy)
		{
			// Blocks the calling thread until the asynchronous activation finishes.
			return AsyncHelpers.RunSync(() => ActivateAsync(context, activatedBy, CancellationToken.None));
		}

		public async Task<List<CarrierRulesSet>> ActivateAsync(DataContext context, string activatedBy, CancellationToken ct)
		{
			// Collects conflicting active sets. The caller gets them back to handle, and nothing
			// is saved here.
			var ret = new List<CarrierRulesSet>();

			if (AgentIataCodeList.Count == 0)
			{
				// Without codes the search passes a null IATA code, which matches only sets that
				// also have no codes.
				ret.AddRange(await GetActivatedRulesSetForPeriodAsync(context, RuleTypeString, null, CarrierCode, ValidFrom, ValidTo, ct));
			}
			else
			{
				// Searches once per code, so a set without codes matches every iteration and can
				// appear several times.
				foreach (var ic in AgentIataCodeList)
					ret.AddRange(await GetActivatedRulesSetForPeriodAsync(context, RuleTypeString, ic, CarrierCode, ValidFrom, ValidTo, ct));
			}

			// Activation happens only when no conflict was found. The stamp time is UTC.
			if (!ret.Any())
			{
				IsActive = true;
				Activated = DateTime.UtcNow;
				ActivatedBy = activatedBy;
			}

			return ret;
		}

		[DbBackendColumn(IsNullable = true, Order = 70)]
		[DataMember]
		public DateTime? Activated { get; set; }

		[DbBackendColumn(IsNullable = true, Order = 75)]
		[DataMember]
		public string ActivatedBy { get; set; }

		[DbBackendColumn(IsNullable = true, Order = 80)]
		[DataMember]
		public DateTime? LastEdited { get; set; }

		[DbBackendColumn(IsNullable = true, Order = 85)]
		[DataMember]
		public string LastEditedBy { get; set; }

		[DbBackendColumn("Country", IsCaseSensitive = false, MaxLength = 50, Order = 95)]
		[DataMember]
		public string Country { get; set; }

		[JsonIgnore]
		[DbBackendColumn("Rules", LazyLoadImplemented = true, Order = 90)]
		public string RulesString
		{
			get
			{
				// Asks ObjectFabric to fill the lazy column before the rules are read.
				if (!IsRulesStringLoaded)
					IsRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(RulesString));

				try
				{
					// The text is re-serialized from Rules rather than returned as stored.
					// TypeNameHandling.Auto writes type tags for derived rule classes so they
					// deserialize back to the same classes.
					var jsonSerializerSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
					jsonSerializerSettings.Converters.Add(new StringEnumConverter());
					jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter());

					return JsonConvert.SerializeObject(Rules, jsonSerializerSettings);
				}
				catch (Exception e)
				{
					// Any serialization failure is logged as fatal and rethrown as
					// RuleSetLoadingException carrying the Id and Title.
					Log.ForContext<CarrierRulesSet>().Fatal(e, @"Error on loading Carrier Rules {Id} (""{Title}"")", Id, Title);
					throw new RuleSetLoadingException(Id, Title, e);
				}
			}
			set
			{
				try
				{
					if (String.IsNullOrWhiteSpace(value))
					{
						// Blank text means an empty rule list, not an error.
						Rules = new List<CarrierRuleBase>();
					}
					else
					{
						var jsonSerializerSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
						jsonSerializerSettings.Converters.Add(new StringEnumConverter());
						jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter());

						// Uses the same settings as the getter so type tags, enum names and ISO
						// dates round-trip.
						Rules = JsonConvert.DeserializeObject<List<CarrierRuleBase>>(value, jsonSerializerSettings);
					}
				}
				catch (Exception e)
				{
					Log.ForContext<CarrierRulesSet>().Fatal(e, @"Error on loading Carrier Rules {Id} (""{Title}"")", Id, Title);
					throw new RuleSetLoadingException(Id, Title, e);
				}
			}
		}

		[JsonIgnore]
		public bool IsRulesStringLoaded { get; private set; }

		[DataMember]
		public List<CarrierRuleBase> Rules
		{
			get
			{
				// Loads only when nothing is loaded and no list was assigned. The ??= guarantees
				// callers never get null.
				if (!IsRulesStringLoaded)
					if (_rules == null)
						IsRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(RulesString));
				return _rules ??= new List<CarrierRuleBase>();
			}
			[param: AllowNull]
			private set
			{
				// Any assignment, including null, marks the rules as loaded so a later read won't
				// overwrite them from the database.
				if (value == null)
				{
					_rules = new List<CarrierRuleBase>();
				}
				else
					_rules = value;
				IsRulesStringLoaded = true;
			}
		}

		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
		{
			// The sort column is the number of codes: three codes store 3, and none stores 0.
			AgentIataCodesSort = AgentIataCodeList?.Count ?? 0;
			return base.OnBeforeSave(backend, context, keepEdit);
		}

		public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
		{
			AgentIataCodesSort = AgentIataCodeList?.Count ?? 0;
			return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
		}

		public override string ToString()
		{
			return $"id={CarrierRulesId}, isActive={IsActive}, activatedBy={ActivatedBy}, activated={Activated?.ToSmartString()}, " +
				$"validFrom={ValidFrom?.ToSmartString()}, validTo={ValidTo?.ToSmartString()}";
		}

		public static List<CarrierRulesSet> GetActivatedRulesSetForPeriod(DataContext context, Type type, string iataCode, string carrierCode, DateTime? start, DateTime? end)
		{
			// Blocks the calling thread and converts the Type to its full name for the query.
			return AsyncHelpers.RunSync(() => GetActivatedRulesSetForPeriodAsync(context, type.GetFullName(), iataCode, carrierCode, start, end, CancellationToken.None));
		}

		public static Task<List<CarrierRulesSet>> GetActivatedRulesSetForPeriodAsync(DataContext context, Type type, string iataCode, string carrierCode, DateTime? start, DateTime? end, CancellationToken ct)
		{
			return GetActivatedRulesSetForPeriodAsync(context, type.GetFullName(), iataCode, carrierCode, start, end, ct);
		}

		public static async Task<List<CarrierRulesSet>> GetActivatedRulesSetForPeriodAsync(DataContext context, string type, string iataCode, string carrierCode, DateTime? start, DateTime? end, CancellationToken ct)
		{
			var ret = new List<CarrierRulesSet>();
			// Get agent-specific rules sets
			var iataCodesParams = new List<BackendParameter>()
			{
				new("AgentIataCodes", null, BackendParameterCompareEnum.EQ),
				new("AgentIataCodes", String.Empty, BackendParameterCompareEnum.EQ)
			};
			// Sets without codes always qualify. With a code, a LIKE match on the comma-joined
			// column is added, and because stored codes are eight digits an eight-digit pattern
			// can only match a whole code.
			if (iataCode.IsNotEmpty())
				iataCodesParams.Add(new BackendParameter(nameof(AgentIataCodes), $"%{iataCode}%", BackendParameterCompareEnum.Like));

			// Backend filters are ORed IATA conditions AND carrier AND type. The in-memory filter
			// keeps active sets whose period overlaps [start, end] with strict comparisons: a set
			// ending on 1 March doesn't overlap one starting on 1 March. A null start or end means
			// unbounded, and sorting by ValidFrom puts sets with no ValidFrom first.
			ret.AddRange((await ObjectFabric.SearchObjectsAsync<CarrierRulesSet>(new List<BackendParameter>
			{
				new(null, iataCodesParams, BackendParameterCompareEnum.CombineOR),
				new(nameof(CarrierCode), carrierCode, BackendParameterCompareEnum.EQ),
				new("Type", type, BackendParameterCompareEnum.EQ)
			}, context, ct: ct).ConfigureAwait(false)).Where(a => a.IsActive &&
			                                                      (a.ValidFrom == null || a.ValidFrom < (end ?? DateTime.MaxValue)) && (a.ValidTo == null || a.ValidTo > (start ?? DateTime.MinValue)))
			                                               .OrderBy(a => a.ValidFrom).ToList());
			return ret;
		}

		public static CarrierRulesSet? GetCarrierRulesSet(DataContext context, Type type, string? iataCode, string carrierCode)
		{
			// Blocks the calling thread until the asynchronous lookup finishes.
			return AsyncHelpers.RunSync(() => GetCarrierRulesSetAsync(context, type, iataCode, carrierCode, CancellationToken.None));
		}

		public static async Task<CarrierRulesSet> GetCarrierRulesSetAsync(DataContext context, Type type, string? iataCode, string carrierCode, CancellationToken ct, bool inactiveToo = false, bool includeRules = false)
		{
			// A null type yields null without querying.
			if (type == null)
				return null;
			// With includeRules the lazily stored rules are read at once, so a set whose rules
			// cannot be loaded fails here, inside the caller's handling, not on first use.
			if (includeRules)
			{
				var set = await GetCarrierRulesSetAsync(context, type, iataCode, carrierCode, ct, inactiveToo).ConfigureAwait(false);
				_ = set?.Rules;
				return set;
			}
			// With a null iataCode the pattern becomes "%%", which matches every non-null code
			// list, so all sets for the carrier and type are candidates.
			List<BackendParameter> @params = new()
			{
				new BackendParameter(null, new List<BackendParameter> { new(nameof(AgentIataCodes), $"%{iataCode}%", BackendParameterCompareEnum.Like), new(nameof(AgentIataCodes), null, BackendParameterCompareEnum.EQ), new(nameof(AgentIataCodes), string.Empty, BackendParameterCompareEnum.EQ) }, BackendParameterCompareEnum.CombineOR),
				new(nameof(CarrierCode), carrierCode, BackendParameterCompareEnum.EQ),
				new(nameof(Type), type.GetFullName(), BackendParameterCompareEnum.EQ)
			};
			// Unless inactiveToo is set, only sets that are active now with inclusive validity
			// bounds at UtcNow survive, ordered by ValidFrom.
			var rulesSets = (await ObjectFabric.SearchObjectsAsync<CarrierRulesSet>(@params, context, ct: ct).ConfigureAwait(false))?.ToArray()
				?.Where(a => inactiveToo || a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)).OrderBy(a => a.ValidFrom)
				?.ToArray();
			if (rulesSets?.Any() == true)
			{
				// More than one set is current. For example, a set without codes and a set listing
				// "12345678" are both current, and a lookup for "12345678" returns the set that
				// lists that exact code.
				if (rulesSets.Count(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)) > 1)
				{
					if (!string.IsNullOrWhiteSpace(iataCode))
					{
						// OrderByDescending is stable, so current sets come first and keep their
						// ValidFrom order.
						var orderedSets = rulesSets.OrderByDescending(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow));
						return orderedSets.First(x => x.AgentIataCodeList.Any(y => y == iataCode));
					}

					// Without an IATA code the choice between several current sets is ambiguous,
					// so the lookup throws.
					throw new ArgumentException("Multiply CarrierRulesSet");
				}
				else
				{
					// At most one set is current here. With inactiveToo it is preferred, and
					// otherwise the earliest ValidFrom wins.
					var orderedSets = rulesSets.OrderByDescending(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow));
					return orderedSets.First();
				}
			}

			// No candidates remain, so the result is null.
			return null;
		}
	}
}
