/*
 * Persists one set of tax refund rules per tax code and assembles the effective rule list for it.
 * Stored rules travel as JSON in RulesString, are loaded lazily through ObjectFabric and are kept
 * in _rules. GetRulesAsync copies them and appends virtual rules built from carrier lists in
 * GDSCommonSettings, from CarrierTaxInfo rows whose description text GetConditionsForDescription
 * matches against configured patterns, and a fallback default rule. SetRules strips virtual and
 * default rules again, so only hand-made rules are saved. The static methods make sure a set
 * exists for each tax code, refresh its title, and pick the set that is active and valid now or
 * within a period.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.Tax;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.Processor
{ 
    /// <summary>
    /// Mapped to the TaxRulesSet table; both the object Id and the key column are TaxCode.
    /// </summary>
    [DataContract]
    [DbBackendTable("TaxRulesSet")]
    [DictSync(true)]
    public class TaxRulesSet : DictionaryPersistentObject
    {
        /// <summary>
        /// Creates an empty, inactive set. The rule list is empty and marked loaded, so no lazy
        /// load is attempted. Created is set to now in UTC and Activated is cleared.
        /// </summary>
        public TaxRulesSet() : this(true)
        {
            _rules = new List<TaxRuleBase>();
            IsRulesStringLoaded = true;

            Created = DateTime.UtcNow;
            Activated = null;
        }

        /// <summary>
        /// Used by JSON deserialization. It leaves _rules null and IsRulesStringLoaded false, so
        /// the first read of the rules triggers the lazy load from the backend.
        /// </summary>
        [JsonConstructor]
        protected TaxRulesSet(bool editMode): base(editMode)
        {
        }

        /// <summary>
        /// Builds a new set for a tax code that starts active with an empty, already loaded rule
        /// list. FillNewRuleSetAsync uses it for codes that have no set yet.
        /// </summary>
        public TaxRulesSet(string title, string taxCode): this(true)
        {
            Created = DateTime.UtcNow;
            Title = title;
            TaxCode = taxCode;
            _rules = new List<TaxRuleBase>();
            IsRulesStringLoaded = true;

            IsActive = true;
        }
        
        #region implemented abstract members of DbBackendObject

	    /// <summary>
	    /// The object identity is the tax code itself, and setting Id writes TaxCode.
	    /// </summary>
	    public override string Id
	    {
	        get
	        {
	            return TaxCode;
	        }

	        protected set
	        {
	            TaxCode = value;
	        }
	    }

	    /// <summary>
	    /// Selects the row by exact TaxCode match; tableName is not consulted.
	    /// </summary>
	    public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var par = new List<BackendParameter>();
            par.Add(new BackendParameter(nameof(TaxCode), TaxCode, BackendParameterCompareEnum.EQ));

            return par;
        }

        #endregion
        
        /// <summary>
        /// Key column limited to two characters, and it also serves as the Id.
        /// </summary>
        [DataMember]
        [DbBackendColumn(nameof(TaxCode), MaxLength = 2, IsKey = true, Order = 0)]
        public string TaxCode { get; set; }

        /// <summary>
        /// Raw JSON column behind RulesSetConfig. It is hidden from JSON output so the config is
        /// serialized only once, as the object.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn(nameof(RulesSetConfig), Order = 3, IsNullable = true)]
        public string RulesSetConfigString { get; set; }

        [DataMember]
        public RulesSetConfigBase RulesSetConfig
        {
            // Parses the stored string on every read and returns null for a blank string. A change
            // made to the returned object is stored only by assigning it back to this property.
            get
            {
                return string.IsNullOrWhiteSpace(RulesSetConfigString) ? null : RulesSetConfigString.JsonToObject<RulesSetConfigBase>(JsonHelperSettings.DbSaveSettings);
            }
            set
            {
                if (value == null)
                    RulesSetConfigString = null;
                else
                {
                    // Works on a clone so the shared DbSaveSettings stay untouched.
                    // TypeNameHandling.Objects writes the concrete config type into the JSON so
                    // the getter can rebuild the subclass.
                    var ser = (JsonHelperSettings) JsonHelperSettings.DbSaveSettings.Clone();
                    ser.TypeNameHandling = TypeNameHandling.Objects;
                    RulesSetConfigString = value.ObjectToJson(ser, Formatting.Indented);
                }
            }
        }

        /// <summary>
        /// Plain cast of the parsed config. It returns null when nothing is stored and throws
        /// InvalidCastException when the stored type is not TConfigType.
        /// </summary>
        public TConfigType GetRulesSetConfig<TConfigType>() where TConfigType : RulesSetConfigBase
        {
            return (TConfigType) RulesSetConfig;
        }

        [DataMember]
        [DbBackendColumn(Order = 11, IsNullable = true)]
        public DateTime Created { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 30, MaxLength = 250, IsCaseSensitive = false)]
        public string Title { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 40, IsNullable = true)]
        public DateTime? ValidFrom { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 50, IsNullable = true)]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Changed only inside the class: by the title constructor, Activate and Deactivate.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 60)]
        public bool IsActive { get; protected set; }

        /// <summary>
        /// Clears the activation stamp together with the flag, so an inactive set carries no
        /// Activated or ActivatedBy values; nothing is saved here.
        /// </summary>
        public void Deactivate()
        {
            IsActive = false;
            Activated = null;
            ActivatedBy = null;
        }

        /// <summary>
        /// Blocking wrapper that runs ActivateAsync synchronously without cancellation.
        /// </summary>
        public List<TaxRulesSet> Activate(DataContext context, string activatedBy)
        {
            return AsyncHelpers.RunSync(()=> ActivateAsync(context, activatedBy, CancellationToken.None));
        }

        /// <summary>
        /// Marks this set active now in UTC, records who did it and returns a new empty list.
        /// Nothing is saved here, so the caller must persist the change.
        /// </summary>
        public Task<List<TaxRulesSet>> ActivateAsync(DataContext context, string activatedBy, CancellationToken ct)
        {
            var setsForDeactivate = new List<TaxRulesSet>();

            if (!setsForDeactivate.Any())
            {
                IsActive = true;
                Activated = DateTime.UtcNow;
                ActivatedBy = activatedBy;
            }

            return Task.FromResult(setsForDeactivate);
        }

        [DataMember]
        [DbBackendColumn(Order = 70, IsNullable = true)]
        [NotSync]
        public DateTime? Activated { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 75, IsNullable = true)]
        [NotSync]
        public string ActivatedBy { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 80, IsNullable = true)]
        [NotSync]
        public DateTime? LastEdited { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 85, IsNullable = true)]
        [NotSync]
        public string LastEditedBy { get; set; }
 
        /// <summary>
        /// Backend column for the stored rules, loaded lazily. Reading it first fills _rules
        /// through ObjectFabric when not yet loaded, then serializes the current _rules.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn("Rules", LazyLoadImplemented = true, Order = 90)]
        [NotSync]
        public string RulesString
        {
            get
            {
                // The result of FillLazyLoadProperty decides whether later reads try the load
                // again.
                if (!IsRulesStringLoaded)
                    IsRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(RulesString), null);
              
                try
                {
                    // TypeNameHandling.Auto records the concrete rule type wherever it differs
                    // from TaxRuleBase, so subclasses survive the round trip through the setter.
                    // Enums are written as names and dates as ISO text.
                    return JsonConvert.SerializeObject
                    (_rules,
                        new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.Auto,
                            Converters = {new StringEnumConverter(), new IsoDateTimeConverter()}
                        });
                }
                catch (Exception ex)
                {
                    // Any serialization failure is logged as fatal and rethrown wrapped in
                    // RuleSetLoadingException, which carries Id and Title.
                    Log.ForContext<TaxRulesSet>().Fatal(ex, "Error on loading Tax Rules {Id} (\"{Title}\")", Id, Title);
                    throw new RuleSetLoadingException(Id, Title, ex);
                }
            }
            set
            {
                try
                {
                    // A null, empty or whitespace column becomes an empty list rather than null.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        _rules = new List<TaxRuleBase>();
                    }
                    else
                    {
                        // Uses the same settings as the getter so that type names written there
                        // resolve back to the right TaxRuleBase subclasses.
                        var res = JsonConvert.DeserializeObject<List<TaxRuleBase>>(value,
                            new JsonSerializerSettings
                            {
                                TypeNameHandling = TypeNameHandling.Auto,
                                Converters = { new StringEnumConverter(), new IsoDateTimeConverter() }
                            });

                        _rules = res;
                    }

                    // Set only after a successful parse. On failure, the flag and _rules keep
                    // their previous values.
                    IsRulesStringLoaded = true;
                }
                catch (Exception ex)
                {
                    Log.ForContext<TaxRulesSet>().Fatal(ex, "Error on loading Tax Rules {Id} (\"{Title}\")", Id, Title);
                    throw new RuleSetLoadingException(Id, Title, ex);
                }
            }
        }

        /// <summary>
        /// Holds only stored, hand-made rules. The virtual and default rules built by GetRulesAsync
        /// are not kept here.
        /// </summary>
        private List<TaxRuleBase> _rules;

        [JsonIgnore]
        public bool IsRulesStringLoaded { get; private set; }

        /// <summary>
        /// Synchronous view of GetRulesAsync with no context. Every read opens and disposes a
        /// DataContext of its own and returns a fresh list that includes the virtual rules.
        /// </summary>
        [Obsolete("Use GetRulesAsync/SetRulesAsync instead")]
        [DataMember]
        public List<TaxRuleBase> Rules
        {
            get { return AsyncHelpers.RunSync(()=>GetRulesAsync(null, CancellationToken.None)); }
            private set { SetRules(value); }
        }

        /// <summary>
        /// Returns a copy of the stored rules followed by virtual rules, so changing the list does
        /// not touch _rules. Save edits through SetRules, which strips the added rules again.
        /// </summary>
        public async Task<List<TaxRuleBase>> GetRulesAsync(DataContext context, CancellationToken ct)
        {
            var isContextTemp = false;

            // A null context is allowed. A temporary context is created here, logged with the call
            // stack at debug level, and disposed in the finally block.
            if (context == null)
            {
                context = new DataContext();
                Log.ForContext<TaxRulesSet>().Debug("GetRulesAsync creates own context. {Stack}", DiagnosticHelper.GetCallStack());
                isContextTemp = true;
            }

            try
            {
                // Lazy loads only when nothing has been loaded or set yet, unlike the RulesString
                // getter, which checks the flag alone.
                if (!IsRulesStringLoaded && _rules == null)
                    IsRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(RulesString), null);
                
                // tr is null only when _rules is still null after the load attempt; in that case
                // the method returns null with no virtual rules.
                var tr = _rules?.ToList();

                // Carrier exception rules from settings come right after the stored rules.
                if (tr != null)
                    tr.AddRange(FillVirtualRulesFromSettings(context, !tr.OfType<TaxRule>().Any(x=>x.IsDefault)));

                //Add refundable based on info from CarriersTaxInfo table
                if (GDSCommonSettings.TaxRefundableFromCarrierInfo && _rules != null)
                {
                    // TTBS rules from CarrierTaxInfo are added only when the setting is on.
                    // withDefault is true only when no stored or settings rule is a default
                    // TaxRule, which lets FillVirtualRulesAsync decide whether to add its own
                    // default.
                    tr.AddRange(await FillVirtualRulesAsync(context, !tr.OfType<TaxRule>().Any(x => x.IsDefault), ct).ConfigureAwait(false));
                }

                // Fallback: when no TaxRule is marked default yet, one is appended. Its refundable
                // value is the enum value 1 when TaxRefundableByDefault is set and 0 otherwise.
                if (tr != null && !tr.OfType<TaxRule>().Any(x => x.IsDefault))
                    tr.Add(new TaxRule(true) {Name = "Default rule", IsVirtual = false, SourceType = RuleSourceTypeEnum.Settings, Refundable = (TaxRefundableEnum) (GDSCommonSettings.TaxRefundableByDefault ? 1 : 0)});
                
                return tr;
            }
            finally
            {
                if (isContextTemp)
                {
                    await context.DisposeAsync().ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Null gives an empty list. Otherwise virtual and default rules are dropped, so rules
        /// produced by GetRulesAsync are not persisted as hand-made ones. Marking the rules loaded
        /// keeps a later lazy load from overwriting them.
        /// </summary>
        public void SetRules(List<TaxRuleBase> rules)
        {
            if (rules == null)
            {
                _rules = new List<TaxRuleBase>();
            }
            else
                _rules = rules.Where(x => !x.IsVirtual && !x.IsDefault)?.ToList();
            IsRulesStringLoaded = true;
        }

        /// <summary>
        /// Builds up to three virtual rules, one for each non-empty carrier list in
        /// GDSCommonSettings, in this order: non-refundable, follows fare, refundable. Each rule
        /// matches the issuing carrier against its list joined by spaces with duplicates removed;
        /// for example, LH, AF, LH becomes "LH AF". context and withDefault are not read.
        /// </summary>
        private List<TaxRuleBase> FillVirtualRulesFromSettings(DataContext context, bool withDefault)
        {
            var res = new List<TaxRuleBase>();

            if (GDSCommonSettings.AlwaysNonRefundableTaxCarrierList?.Any()??false)
                res.Add(new TaxRule
                {
                    Name = "Exception for carriers (non-refundable)",
                    Filter = new TicketFilter
                    {
                        Conditions = new List<TicketCondition>
                        {
                            new IssuingCarrierTicketCondition
                            {
                                CarrierCodes = string.Join(" ", 
                                    GDSCommonSettings.AlwaysNonRefundableTaxCarrierList.Select(x => x)
                                    .Distinct()),
                            }
                        }
                    },
                    IsVirtual = true,
                    SourceType = RuleSourceTypeEnum.CarrierException,
                    Refundable = TaxRefundableEnum.Nonrefundable
                });

            if (GDSCommonSettings.AlwaysNonRefundableAsFareTaxCarrierList?.Any()??false)
                res.Add(new TaxRule
                {
                    Name = "Exception for carriers (follows fare rules)",
                    Filter = new TicketFilter
                    {
                        Conditions = new List<TicketCondition>
                        {
                            new IssuingCarrierTicketCondition
                            {
                                CarrierCodes = string.Join(" ",
                                    GDSCommonSettings.AlwaysNonRefundableAsFareTaxCarrierList.Select(x => x)
                                        .Distinct()),
                            }
                        }
                    },
                    IsVirtual = true,
                    SourceType = RuleSourceTypeEnum.CarrierException,
                    Refundable = TaxRefundableEnum.NonrefundableAsFare
                });

            if (GDSCommonSettings.AlwaysRefundableTaxCarrierList?.Any() ?? false)
            {
                res.Add(new TaxRule
                {
                    Name = "Exception for carriers (refundable)",
                    Filter = new TicketFilter
                    {
                        Conditions = new List<TicketCondition>
                        {
                            new IssuingCarrierTicketCondition
                            {
                                CarrierCodes = string.Join(" ",
                                    GDSCommonSettings.AlwaysRefundableTaxCarrierList.Select(x => x)
                                        .Distinct())
                            }
                        }
                    },
                    IsVirtual = true,
                    SourceType = RuleSourceTypeEnum.CarrierException,
                    Refundable = TaxRefundableEnum.Refundable
                });
            }

            return res;
        }

        /// <summary>
        /// Turns the CarrierTaxInfo rows for this tax code into virtual TTBS rules. The row with
        /// carrier YY acts as the default for any carrier: its section text gives
        /// conditionsForDefaultRule, and it is left out of the per-carrier groups. Other rows with
        /// a known refundable flag are grouped by that flag. Refundable carriers may get detailed
        /// exception rules from their text, each group whose flag differs from the default gets a
        /// carrier-list rule, and a default rule may close the list.
        /// </summary>
        private async Task<List<TaxRuleBase>> FillVirtualRulesAsync(DataContext context, bool withDefault, CancellationToken ct)
        {
            var res = new List<TaxRuleBase>();

            var carrierTaxInfos = await ObjectFabric.SearchObjectsAsync<CarrierTaxInfo>(
                new List<BackendParameter>
                { new BackendParameter(nameof(CarrierTaxInfo.Code), TaxCode)}, context, false, ct).ConfigureAwait(false);

            // Takes the first YY row if there are several.
            var defaultForAny = carrierTaxInfos.FirstOrDefault(x => x.Carrier == "YY");

            var conditionsForDefaultRule = (VirtualConditionsResult)null;

            if (defaultForAny != null)
            {
                // Only the text between *7 and *8 in the description is examined. Without a match,
                // no default conditions are derived.
                var m = SevenSectionInfoRegEx.Match(defaultForAny.Description);
                if (m.Success)
                {
                    var g = m.Groups["data"].Value;
                    conditionsForDefaultRule = GetConditionsForDescription(defaultForAny.Carrier, g);
                }
            }

            var groupsByRefundable = carrierTaxInfos.Where(x =>x.Refundable !=null && x.Carrier != "YY").GroupBy(x => x.Refundable);

            foreach (var grpByRefundable in groupsByRefundable)
            {
                if (grpByRefundable.Key != null && grpByRefundable.Key.Value)
                {
                    // Refundable carriers are subgrouped by carrier and section text, with an
                    // empty text when the description has no match. Each carrier therefore gets
                    // one entry per distinct text.
                    var jointGroupsByConditions = grpByRefundable.GroupBy(x =>
                        {
                            var m = SevenSectionInfoRegEx.Match(x.Description);

                            return !m.Success? new ValueTuple<string, string>(x.Carrier, "") : new ValueTuple<string, string>(x.Carrier, m.Groups["data"].Value);
                        });

                    foreach (var byConditionsGroup  in jointGroupsByConditions)
                    {
                        var conditionsByCommonRules = GetConditionsForDescription(byConditionsGroup.Key.Item1, byConditionsGroup.Key.Item2);

                        // An exception rule is added only when the text yields at least one
                        // condition and its type or refundable value differs from the default
                        // row's. When there are no default conditions, any type compares unequal
                        // to null, so the check passes.
                        if (conditionsByCommonRules != null && conditionsByCommonRules.Conditions?.Any()==true &&
                            ( (conditionsByCommonRules.Type != conditionsForDefaultRule?.Type) ||  (conditionsByCommonRules.Refundable != conditionsForDefaultRule?.Refundable) )
                            )
                        {
                            res.Add(new TaxRule()
                            {
                                Name = $"TTBS rule - {byConditionsGroup.Key.Item1} exception",
                                Filter = new TicketFilter()
                                {
                                    Conditions = conditionsByCommonRules.Conditions
                                },
                                IsVirtual = true,
                                SourceType = RuleSourceTypeEnum.Ttbs,
                                Refundable = conditionsByCommonRules?.Refundable??TaxRefundableEnum.Refundable
                            });
                        } 
                    }
                }

                // Groups whose flag equals the default are skipped, because the default rule
                // covers them. The default is the YY row's flag, or the setting when that row is
                // missing or has no flag. For example, with a YY row marked true, the true group
                // is skipped and the false group yields one rule listing its carriers.
                if (grpByRefundable.Key == (defaultForAny?.Refundable ??
                                            GDSCommonSettings.TaxRefundableByDefault)) continue;
                
                res.Add(new TaxRule()
                {
                    Name = $"TTBS rule",
                    Filter = new TicketFilter()
                    {
                        Conditions = new List<TicketCondition>
                        {
                            new IssuingCarrierTicketCondition()
                            {
                                CarrierCodes = string.Join(" ",
                                    grpByRefundable.Select(x => x.Carrier)
                                        .Distinct())
                            }
                        }
                    },
                    IsVirtual = true,
                    SourceType = RuleSourceTypeEnum.Ttbs,
                    Refundable = (TaxRefundableEnum)(grpByRefundable.Key??GDSCommonSettings.TaxRefundableByDefault?1:0)
                });
            }
            
            // A default rule is considered only when the caller asked for one and the YY row has a
            // flag or derived conditions.
            if (((defaultForAny?.Refundable != null || conditionsForDefaultRule!=null) && withDefault))
            {
                // The default rule is added only when it would differ from the settings default.
                // That is the case when the YY row is refundable while the setting is not, or when
                // the derived conditions carry a refundable value whose number differs from 1 or 0
                // for the setting.
                if (defaultForAny?.Refundable == true && GDSCommonSettings.TaxRefundableByDefault !=
                    defaultForAny?.Refundable.GetValueOrDefault() || conditionsForDefaultRule!=null && ((int)conditionsForDefaultRule.Refundable != (GDSCommonSettings.TaxRefundableByDefault ? 1 : 0)))
                {
                    // When conditions exist, the default becomes a conditional TTBS rule that
                    // carries their refundable value.
                    if (conditionsForDefaultRule?.Conditions?.Any() == true)
                    {
                        res.Add(new TaxRule()
                        {
                            Name = $"TTBS rule",
                            Filter = new TicketFilter()
                            {
                                Conditions = conditionsForDefaultRule.Conditions
                            },
                            IsVirtual = true,
                            SourceType = RuleSourceTypeEnum.Ttbs,
                            Refundable = conditionsForDefaultRule?.Refundable ?? TaxRefundableEnum.Refundable

                        });
                    }
                    else if (conditionsForDefaultRule!=null)
                    {
                        // Conditions exist but the list is empty, as for a YY text matching the
                        // fare-dependent patterns, so a plain default rule takes their refundable
                        // value.
                        res.Add(new TaxRule(true)
                        {
                            Name = $"IATA Default rule",
                            IsVirtual = true,
                            SourceType = RuleSourceTypeEnum.Ttbs,
                            Refundable = conditionsForDefaultRule.Refundable
                        });

                    }
                    else
                    {
                    
                        // With no derived conditions, the YY flag turned into 1 or 0 is used when
                        // present; otherwise the settings default is used.
                        if (defaultForAny?.Refundable != null)
                            res.Add(new TaxRule(true)
                            {
                                Name = $"IATA Default rule",
                                IsVirtual = true,
                                SourceType = RuleSourceTypeEnum.Ttbs,
                                Refundable =
                                    (TaxRefundableEnum) (defaultForAny.Refundable.GetValueOrDefault() ? 1 : 0)
                            });
                        else
                            res.Add(new TaxRule(true)
                            {
                                Name="Default rule",
                                IsVirtual = true,
                                SourceType = RuleSourceTypeEnum.Settings,
                                Refundable = (TaxRefundableEnum) (GDSCommonSettings.TaxRefundableByDefault ? 1 : 0)
                            });
                    }

                }
            }

            return res;
        }

        /// <summary>
        /// Kind of condition derived from a section text. GetConditionsForDescription returns one
        /// of the other three kinds or null, and never None.
        /// </summary>
        public enum VirtualConditionsTypeEnum
        {
            None,
            FullUnused,
            IfFareNonRefundable,
            RefundableSomeTimeAfterIssuance

        }
        /// <summary>
        /// Result of GetConditionsForDescription: the ticket conditions a rule should filter on,
        /// the refundable value to apply, and which pattern family matched.
        /// </summary>
        public class VirtualConditionsResult
        {
            public VirtualConditionsResult(VirtualConditionsTypeEnum type)
            {
                Type = type;
            }

            public List<TicketCondition> Conditions { get; set; }

            public TaxRefundableEnum Refundable { get; set; }

            public VirtualConditionsTypeEnum Type { get; set; }
        }

        /// <summary>
        /// Maps a section text to conditions by trying the configured pattern lists in a fixed
        /// order: full unused, fare-dependent, then time after issuance. The first match wins, and
        /// null means no pattern matched. Each pattern is trimmed and matched in single-line mode,
        /// so a dot also spans line breaks. For a real carrier an issuing-carrier condition is
        /// added; for YY it is not, so the result applies to any carrier. sectionSevenText must not
        /// be null.
        /// </summary>
        public VirtualConditionsResult GetConditionsForDescription(string carrierCode, string sectionSevenText)
        {
            // Text that says no data is provided yields no conditions at all, before any pattern
            // is tried.
            if (sectionSevenText.IndexOf("NO DATA INFORMATION PROVIDED", StringComparison.OrdinalIgnoreCase)>=0)
            {
                return null;
            }

            if ((GDSCommonSettings.TaxRefundableFullUnusedTexts ?? new List<string>()).Any(x =>
                Regex.IsMatch(sectionSevenText, x.Trim(), RegexOptions.Singleline)))
            {
                // The tax is refundable only when every coupon is still in AirportControl or
                // Confirmed status.
                var conds = new VirtualConditionsResult(VirtualConditionsTypeEnum.FullUnused)
                {
                    Conditions = new List<TicketCondition>
                    {
                        new CouponTicketCondition
                        {
                            ForAllCoupons = true,

                            Filter = new CouponFilter
                            {
                                Conditions = new List<CouponCondition>
                                {
                                    new StatusCouponCondition
                                    {
                                        Statuses = new[]
                                        {
                                            GdsTicketCouponStatusEnum.AirportControl,
                                            GdsTicketCouponStatusEnum.Confirmed
                                        }
                                    }
                                }

                            }
                        }
                    },
                    Refundable = TaxRefundableEnum.Refundable
                };
                if (carrierCode != "YY")
                {
                    conds.Conditions.Add(new IssuingCarrierTicketCondition() {CarrierCodes = carrierCode});
                }

                return conds;
            }
            if ((GDSCommonSettings.TaxNoRefundableIdFareNonRefundableTexts ?? new List<string>()).Any(x =>
                Regex.IsMatch(sectionSevenText, x.Trim(), RegexOptions.Singleline)))
            {
                // For a specific carrier the rule is limited to that issuer. For YY the condition
                // list is left empty, and FillVirtualRulesAsync turns that into a plain default
                // rule.
                if (carrierCode != "YY")
                {
                    return  new VirtualConditionsResult(VirtualConditionsTypeEnum.IfFareNonRefundable)
                    {
                        Conditions = new List<TicketCondition>
                        {
                            new IssuingCarrierTicketCondition() { CarrierCodes = carrierCode },
                        },
                        Refundable = TaxRefundableEnum.NonrefundableAsFare
                    }; 

                }
                return new VirtualConditionsResult(VirtualConditionsTypeEnum.IfFareNonRefundable)
                {
                    Conditions = Array.Empty<TicketCondition>().ToList(),
                    Refundable = TaxRefundableEnum.NonrefundableAsFare
                }; 

            }
            // Each pattern must provide a named group days or month holding an integer. Patterns
            // without them, or with a non-numeric value, are skipped and the next one is tried.
            foreach (var gdsCommonSettingsTaxRefundableSomeTimeAfterIssuanceText in GDSCommonSettings.TaxRefundableSomeTimeAfterIssuanceTexts ?? new List<string>())
            {
                var m = Regex.Match(sectionSevenText, gdsCommonSettingsTaxRefundableSomeTimeAfterIssuanceText.Trim(),
                    RegexOptions.Singleline);

                if (!m.Success || !(m.Groups["days"].Success || m.Groups["month"].Success)) continue;
                
                if (!int.TryParse(m.Groups["days"].Success ? m.Groups["days"].Value : m.Groups["month"].Value, out var d))
                    continue;

                // Months count as 30 days each, so a month group of 3 gives 90 days. Days win when
                // both groups matched.
                var days = m.Groups["days"].Success ? d : d * 30;
                var conds = new VirtualConditionsResult(VirtualConditionsTypeEnum.RefundableSomeTimeAfterIssuance)
                {
                    Conditions = new List<TicketCondition>
                    {
                        new EventHappenedTicketCondition()
                        {
                            // The rule applies once more than that many days have passed since the
                            // ticket was issued.
                            EventHappenType = TicketEventHappenedTypeEnum.TicketWasIssued, 
                            CompareOp = TimeCompareOperationEnum.GreatThan,
                            CompareValue = TimeSpan.FromDays(days)
                        }
                    },
                    Refundable = TaxRefundableEnum.Refundable
                };

                if (carrierCode != "YY")
                {
                    conds.Conditions.Add(new IssuingCarrierTicketCondition() {CarrierCodes = carrierCode});
                }

                return conds;
            }

            return null;
        }

        /// <summary>
        /// Lazily built shared regex, guarded by double-checked locking so that only one instance
        /// is compiled.
        /// </summary>
        private static object _sevenSectionInfoObjLock = new object();
        private static Regex _sevenSectionInfoObj;
        private static Regex SevenSectionInfoRegEx
        {
            get
            {
                if (_sevenSectionInfoObj == null)
                {
                    lock (_sevenSectionInfoObjLock)
                    {
                        // Captures everything between the first *7 and the last *8, across lines,
                        // because the pattern is greedy and Singleline. A match that runs longer
                        // than ten seconds throws a timeout exception.
                        if (_sevenSectionInfoObj == null)
                            _sevenSectionInfoObj = new Regex("\\*7(?<data>.*)\\*8",
                                RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(10));
                    }
                }

                return _sevenSectionInfoObj;
            }
        }

        /// <summary>
        /// Returns a new array of 13 blank condition instances on each read, listing the ticket
        /// condition kinds a rule in this set may use.
        /// </summary>
        [JsonIgnore]
        public static ICondition[] AllowedConditions
        {
            get
            {
                return new ICondition[]
                {
                    new FactTimeTicketCondition(),
                    new IssuingCarrierTicketCondition(),
                    new IssuingOfficeTicketCondition(),
                    new IssuingIataTicketCondition(),
                    new EndorsementTicketCondition(),
                    new TourCodeTicketCondition(),
                    new FopCodeTicketCondition(),
                    new CouponTicketCondition(),
                    new IssuingCountryTicketCondition(),
                    new RoutingTicketCondition(),
                    new HasEntityTagsTicketCondition(),
                    new TimeBeforeEventTicketCondition(),
                    new EventHappenedTicketCondition()
                };
            }
        }


        /// <summary>
        /// Summary for logs; Title and the rules are not included.
        /// </summary>
        public override string ToString()
        {
            return $"id={TaxCode}, isActive={IsActive}, activatedBy={ActivatedBy}, activated={Activated?.ToSmartString()}, validFrom={ValidFrom?.ToSmartString()}, validTo={ValidTo?.ToSmartString()}";
        }
        #region Static methods
        

        /// <summary>
        /// Blocking wrapper around GetTaxRulesSetAsync. Because inactiveToo is left false, only a
        /// set that is active and valid now can be returned.
        /// </summary>
        public static TaxRulesSet GetTaxRulesSet(DataContext context, string taxCode)
        {
            return AsyncHelpers.RunSync<TaxRulesSet>(()=> GetTaxRulesSetAsync(context, taxCode, CancellationToken.None));
        }

        /// <summary>
        /// Makes sure a set exists for the code, then loads all sets with that code. Without
        /// inactiveToo, only sets that are active and valid at this moment in UTC are kept. With
        /// it, all sets are kept and those valid now come first, each part ordered by ValidFrom
        /// with null first. Returns the first set, or null when none remain.
        /// </summary>
        public static async Task<TaxRulesSet> GetTaxRulesSetAsync(DataContext context, string taxCode, CancellationToken ct, bool inactiveToo = false)
        {
            // This call may create or retitle and save a set, so a lookup can write to the
            // backend.
            await CheckExistenceOfRulesForTaxAsync(context, taxCode, ct).ConfigureAwait(false);

            //get all RuleSets with specified TaxCode
            var taxRulesSets = (await ObjectFabric.SearchObjectsAsync<TaxRulesSet>(new List<BackendParameter> { new BackendParameter(nameof(TaxCode), taxCode) }, context, false, ct).ConfigureAwait(false)).ToArray();

            taxRulesSets = taxRulesSets.Where(a => inactiveToo || a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)).OrderBy(a=>a.ValidFrom).ToArray();

            //return single matter rule
            if (taxRulesSets.Any())
            {
                if (taxRulesSets.Count(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)) > 1)
                    return taxRulesSets.OrderByDescending(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)).First();

                return taxRulesSets.OrderByDescending(a => a.IsActive && (a.ValidFrom == null || a.ValidFrom <= DateTime.UtcNow) && (a.ValidTo == null || a.ValidTo >= DateTime.UtcNow)).First();
            }

            //not found
            return null;
        }

        /// <summary>
        /// Runs the existence check once per distinct tax code, one code after another.
        /// </summary>
        public static async Task CheckExistenceOfAllRulesAsync(DataContext context, CancellationToken ct)
        {
            var taxes = await EVDEFEN.Travel.DataFabric.Tax.GetAllAsync(context, ct).ConfigureAwait(false);

            var taxCodes = taxes.Select(x => x.Code).Distinct();

            foreach (var taxCode in taxCodes)
            {
                await CheckExistenceOfRulesForTaxAsync(context, taxCode, ct).ConfigureAwait(false);
            }
        }

        public static Task CheckExistenceOfRulesForTaxAsync (DataContext context, string taxCode, CancellationToken ct)
        {

            return FillNewRuleSetAsync(context, taxCode, ct);
        }

        public const string FirstRunTax = "++";
        public const string LastRunTax = "--";

        /// <summary>
        /// Loads the taxes for the code and stops when there are none. The title is the distinct
        /// short names joined by commas, with taxes whose Country equals LastRunTax listed first,
        /// since false sorts before true. An existing set only gets its title updated, and saved,
        /// when it differs ignoring case. Otherwise a new active set with no rules is created and
        /// saved.
        /// </summary>
        public static async Task FillNewRuleSetAsync(DataContext context, string taxCode, CancellationToken ct)
        {
            var taxes = await EVDEFEN.Travel.DataFabric.Tax.GetTaxesAsync(context, taxCode, null, ct, false).ConfigureAwait(false);
            if (taxes == null || !taxes.Any()) return;

            var ruleName = string.Join(",", taxes.OrderBy(x=>x.Country != LastRunTax).Select(x => x.ShortName).Distinct());

            var rulesSet = await ObjectFabric.GetObjectAsync<TaxRulesSet>(taxCode, context, false, ct).ConfigureAwait(false);

            if (rulesSet != null)
            {
                if (rulesSet.Title?.Equals(ruleName, StringComparison.OrdinalIgnoreCase) != true)
                {
                    rulesSet.Title = ruleName;
                    await rulesSet.SaveAsync(context, false, ct).ConfigureAwait(false);
                }

                return;
            }

            rulesSet = new TaxRulesSet(ruleName, taxCode);

            var rules = new List<TaxRuleBase>();
            rulesSet.SetRules(rules);

            await rulesSet.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Blocking wrapper around GetActivatedRulesSetForPeriodAsync.
        /// </summary>
        public static List<TaxRulesSet> GetActivatedRulesSetForPeriod(DataContext context, string taxCode, DateTime? start, DateTime? end)
        {
            return AsyncHelpers.RunSync<List<TaxRulesSet>>(()=>GetActivatedRulesSetForPeriodAsync(context, taxCode, start, end, CancellationToken.None));
        }


        /// <summary>
        /// Returns the active sets whose validity overlaps the period, ordered by ValidFrom. Bounds
        /// are strict and open ends count as unlimited, with a null start or end standing for
        /// DateTime.MinValue or MaxValue. For example, a set valid from day 10 to day 20 is
        /// excluded for a period starting on day 20, because ValidTo must be later than start.
        /// </summary>
        public static async Task<List<TaxRulesSet>> GetActivatedRulesSetForPeriodAsync(DataContext context, string taxCode, DateTime? start, DateTime? end, CancellationToken ct)
        {

            var ret = new List<TaxRulesSet>();

            //get all RuleSets with specified TaxCode
            ret.AddRange((await ObjectFabric.SearchObjectsAsync<TaxRulesSet>(new List<BackendParameter> { new BackendParameter(nameof(TaxCode), taxCode) }, context, false, ct).ConfigureAwait(false)).Where(a => a.IsActive && ((a.ValidFrom == null ||
                                                                                               a.ValidFrom <
                                                                                               (end ?? DateTime.MaxValue)) &&
                                                                                              (a.ValidTo == null ||
                                                                                               a.ValidTo >
                                                                                               (start ?? DateTime.MinValue)))).OrderBy(a=>a.ValidFrom).ToList());

            return ret;
        }
        #endregion
    }
}
