/*
 * Stores a GDS commission agreement: an agent IATA code list, a carrier code, a validity window,
 * an activation state and a JSON-serialized list of commission rules, all persisted through the
 * PersistentObject backend. Activation first searches for active agreements that share an IATA
 * code and the carrier and whose windows overlap this one. It activates only when none are found.
 * At pricing time, the agent's IATA code comes from the office info for the PCC and the carrier
 * comes from the pricing or fixed quote. Exactly one active, currently valid agreement must match.
 * Its currently valid non-default rules are tried in order against the flights and passengers, and
 * the default rule supplies the fallback commission.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Commissions;

/// <summary>
///     Gds "master commission agreement"
/// </summary>
/// <seealso cref="BrivoLio.PersistentObject" />
[Obsolete("Use CommissionAgreement with CarrierRulesSet instead")]
[DbBackendTable("GdsCommissionAgreement")]
public class GdsCommissionAgreement : PersistentObject
{
    /// <summary>
    /// Backing list for CommissionRules. It stays null until the rules are lazily loaded or
    /// assigned, and the getter creates an empty list if it is still null.
    /// </summary>
    private List<CommissionRule> _commissionRules;

    /// <summary>
    ///     Initializes a new instance of the <see cref="GdsCommissionAgreement" /> class.
    /// </summary>
    public GdsCommissionAgreement() : this(true) { }

    /// <summary>
    ///     Initializes a new instance of the <see cref="GdsCommissionAgreement" /> class.
    /// </summary>
    /// <param name="forEdit">if set to <c>true</c> [for edit].</param>
    public GdsCommissionAgreement(bool forEdit) : base(forEdit)
    {
        // Starts with an empty code list, so code that enumerates AgentIataCodeList after this
        // constructor does not meet a null.
        AgentIataCodeList = new List<string>();
    }

    /// <summary>
    ///     Need for PersistentObject.GetObject (json serialize)
    /// </summary>
    /// <param name="editMode">if set to <c>true</c> [edit mode].</param>
    /// <param name="agreementId">The agreement identifier.</param>
    [JsonConstructor]
    protected GdsCommissionAgreement(bool editMode, long agreementId) : base(editMode)
    {
        // Json.NET calls this constructor with the key and then sets the other serialized members,
        // so these defaults are overwritten for any member present in the JSON. AgentIataCodeList
        // is not initialized here. It stays null until AgentIataCodes is deserialized, which is
        // why the AgentIataCodes getter and OnBeforeSave accept a null list.
        AgreementId = agreementId;
        // Assigning through the private setter also marks the rules as loaded, so an object built
        // from JSON never triggers the lazy backend fill.
        CommissionRules = new List<CommissionRule>();
        IsCommissionRulesStringLoaded = true;
        Created = DateTime.UtcNow;
        Activated = null;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="GdsCommissionAgreement" /> class.
    /// </summary>
    /// <param name="title">The title.</param>
    /// <param name="agentIataCodeList">The agent's iata code list.</param>
    /// <param name="carrierCode">The carrier code.</param>
    public GdsCommissionAgreement(string title, List<string> agentIataCodeList, string carrierCode) : this(true)
    {
        Created = DateTime.UtcNow;
        Title = title;
        // this(true) has already created an empty list, and the null-coalescing keeps the list
        // non-null when the caller passes null.
        AgentIataCodeList = agentIataCodeList ?? new List<string>();
        CarrierCode = carrierCode;
        CommissionRules = new List<CommissionRule>();
        IsCommissionRulesStringLoaded = true;
        // New agreements start inactive; within this class only ActivateAsync sets IsActive to
        // true.
        IsActive = false;
    }

    #region overrides and misc

    /// <summary>
    ///     Gets the Id.
    /// </summary>
    public override string Id
    {
        // Exposes AgreementId as the string key that PersistentObject works with; the setter
        // parses the text back into the numeric id.
        get => AgreementId.ToString();
        protected set => AgreementId = int.Parse(value);
    }

    /// <summary>
    ///     Gets the select parameters.
    /// </summary>
    /// <param name="tableName">Name of the table.</param>
    /// <returns></returns>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var ret = new List<BackendParameter>();
        ret.Add(new BackendParameter("Id", AgreementId, BackendParameterCompareEnum.EQ));
        return ret;
    }

    #endregion

    #region mandatory properties

    /// <summary>
    ///     Gets or sets the agreement identifier.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
    public long AgreementId { get; set; }

    /// <summary>
    ///     Gets or sets the agent's iata code list.
    /// </summary>
    [DataMember]
    [DbBackendColumn("AgentIataCodes", Order = 10)]
    public string AgentIataCodes
    {
        get
        {
            // Written as one comma-joined column, and an empty or null list is stored as null
            // rather than an empty string. For example, codes 12345678 and 87654321 become
            // "12345678,87654321".
            return AgentIataCodeList != null && AgentIataCodeList.Count > 0 ? string.Join(",", AgentIataCodeList) : null;
        }
        set
        {
            // Null, empty or whitespace text resets the list to empty without any validation.
            if (value.IsNullOrWhiteSpace()) AgentIataCodeList = new List<string>();
            else
            {
                var codeList = value.SplitToArray();
                // Every piece from SplitToArray must pass IsNumber and be exactly 8 characters
                // long. A single bad piece, such as "1234567", throws ArgumentException before the
                // list is replaced, so the previous list is kept.
                if (codeList.Any(n => !n.IsNumber() || n.Length != 8))
                    throw new ArgumentException("IATA code must be number {0} characters long.".FormatWith(8));
                AgentIataCodeList = codeList.ToList();
            }
        }
    }

    /// <summary>
    ///     Gets the agent iata code list.
    /// </summary>
    [JsonIgnore]
    [IgnoreDataMember]
    public List<string> AgentIataCodeList { get; private set; }

    /// <summary>
    ///     Sort number, based on count of the AgentIataCodeList items, needed to provide more concrete commission agreements
    ///     more priority
    /// </summary>
    [JsonIgnore]
    [IgnoreDataMember]
    [DbBackendColumn("agentiatacodessort")]
    public int AgentIataCodesSort { get; private set; }

    /// <summary>
    ///     Gets or sets the created.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 11, IsNullable = true)]
    public DateTime? Created { get; set; }

    /// <summary>
    ///     Gets or sets the carrier code.
    /// </summary>
    [DataMember]
    [DbBackendColumn("CarrierCode", MaxLength = 5, Order = 20)]
    public string CarrierCode { get; set; }

    /// <summary>
    ///     Gets or sets the title.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 30, MaxLength = 250)]
    public string Title { get; set; }

    /// <summary>
    ///     Gets or sets the valid from.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 40, IsNullable = true)]
    public DateTime? ValidFrom { get; set; }

    /// <summary>
    ///     Gets or sets the valid to.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 50, IsNullable = true)]
    public DateTime? ValidTo { get; set; }

    /// <summary>
    ///     Gets a value indicating whether this instance is active.
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 60)]
    public bool IsActive { get; protected set; }

    /// <summary>
    ///     Deactivates this instance.
    /// </summary>
    public void Deactivate()
    {
        // Clears the activation timestamp and the user along with the flag, so a later
        // ActivateAsync records fresh values.
        IsActive = false;
        Activated = null;
        ActivatedBy = null;
    }

    /// <summary>
    ///     Activates the specified context.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="activatedBy">Who activated commission agreement</param>
    /// <returns>list of agreements, that are intercepted with current</returns>
    public List<GdsCommissionAgreement> Activate(DataContext context, string activatedBy)
    {
        // Synchronous wrapper that runs ActivateAsync through AsyncHelpers.RunSync with no
        // cancellation.
        return AsyncHelpers.RunSync(() => ActivateAsync(context, activatedBy, CancellationToken.None));
    }

    /// <summary>
    ///     Activates the specified context.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="activatedBy">Who activated commission agreement</param>
    /// <returns>list of agreements, that are intercepted with current</returns>
    public async Task<List<GdsCommissionAgreement>> ActivateAsync(DataContext context, string activatedBy, CancellationToken ct)
    {
        var ret = new List<GdsCommissionAgreement>();
        // Runs one query per IATA code. An overlapping agreement that shares several codes with
        // this one is added once per shared code, so the result can contain duplicates. With an
        // empty code list, no query runs and the agreement activates unconditionally.
        foreach (var ic in AgentIataCodeList) ret.AddRange(await GetActivatedAgreementsForPeriodAsync(context, ic, CarrierCode, ValidFrom, ValidTo, ct).ConfigureAwait(false));
        // Activates only when no overlapping active agreement was found; otherwise the state is
        // left unchanged and the conflicts are returned. Nothing is saved here, so the caller must
        // persist the object.
        if (!ret.Any())
        {
            IsActive = true;
            Activated = DateTime.UtcNow;
            ActivatedBy = activatedBy;
        }
        return ret;
    }

    /// <summary>
    ///     Gets or sets when this agreement was activated
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 70, IsNullable = true)]
    public DateTime? Activated { get; set; }

    /// <summary>
    ///     Gets or sets who activated this agreement
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 75, IsNullable = true)]
    public string ActivatedBy { get; set; }

    /// <summary>
    ///     Gets or sets when this agreement was last edited
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 80, IsNullable = true)]
    public DateTime? LastEdited { get; set; }

    /// <summary>
    ///     Gets or sets who last edited this agreement
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 85, IsNullable = true)]
    public string LastEditedBy { get; set; }

    /// <summary>
    ///     Gets or sets the country.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Country", IsCaseSensitive = false, MaxLength = 50, Order = 95)]
    public string Country { get; set; }

    /// <summary>
    ///     Gets or sets the commission rules string.
    /// </summary>
    [JsonIgnore]
    [DbBackendColumn("CommissionRules", LazyLoadImplemented = true, Order = 90)]
    public string CommissionRulesString
    {
        get
        {
            // Triggers the lazy fill for this column if it has not run yet, and stores the return
            // value of FillLazyLoadProperty as the loaded flag.
            if (!IsCommissionRulesStringLoaded) IsCommissionRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, "CommissionRulesString");
            try
            {
                // Serializes the current CommissionRules list instead of returning cached column
                // text, so in-memory edits to the rules are what a save writes. Any failure is
                // logged and rethrown.
                return JsonHelper.ObjectToJson(CommissionRules, JsonHelper.CompactSerializerSettings);
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsCommissionAgreement>().Error(ex, "CommissionRules_get");
                throw;
            }
        }
        set
        {
            try
            {
                // Blank column text yields an empty rule list.
                if (string.IsNullOrWhiteSpace(value)) CommissionRules = new List<CommissionRule>();
                else
                {
                    // TypeNameHandling.Objects reads type names embedded in the stored JSON to
                    // choose concrete types for the rules and their nested objects.
                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects };
                    // Errors on individual members are logged with the agreement Title and marked
                    // handled, so deserialization continues past a broken entry. Only errors
                    // outside this handler reach the catch below.
                    serializerSettings.Error += (sender, args) =>
                    {
                        Log.ForContext<GdsCommissionAgreement>().Error(args.ErrorContext.Error, "Error on loading rules for commission agreement \"{Title}\"", Title);
                        args.ErrorContext.Handled = true;
                    };
                    // Accepts enum values written as names and dates written in ISO format.
                    serializerSettings.Converters.Add(new StringEnumConverter());
                    serializerSettings.Converters.Add(new IsoDateTimeConverter());
                    // A null result is turned into an empty list by the CommissionRules setter,
                    // which also marks the rules as loaded in every case.
                    CommissionRules = JsonConvert.DeserializeObject<List<CommissionRule>>(value, serializerSettings);
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsCommissionAgreement>().Error(ex, "Rules_set: value={Value}", value);
                throw;
            }
        }
    }

    /// <summary>
    ///     Gets a value indicating whether this instance is rules string loaded.
    /// </summary>
    [JsonIgnore]
    public bool IsCommissionRulesStringLoaded { get; private set; }

    /// <summary>
    ///     Gets the commission rules. NOTE: Do not forget to Save PersistentObject after needed modifications to this list
    ///     (including removing/adding filters/conditions etc).
    /// </summary>
    [DataMember]
    public List<CommissionRule> CommissionRules
    {
        get
        {
            // Asks the backend to fill CommissionRulesString only while the flag is false and
            // nothing is cached. If the fill assigns that property, its setter stores the parsed
            // rules here.
            if ((!IsCommissionRulesStringLoaded) && (_commissionRules == null)) IsCommissionRulesStringLoaded = ObjectFabric.FillLazyLoadProperty(this, "CommissionRulesString");
            // Never returns null, because a missing list is replaced by a kept empty one. Callers
            // can add rules directly to it but must save the object afterwards.
            return _commissionRules ?? (_commissionRules = new List<CommissionRule>());
        }
        private set
        {
            // Normalizes null to an empty list. Any assignment marks the rules as loaded, so later
            // reads skip the lazy fill.
            if (value == null) _commissionRules = new List<CommissionRule>();
            else _commissionRules = value;
            IsCommissionRulesStringLoaded = true;
        }
    }

    #endregion

    #region methods

    private void CheckDefaultRule()
    {
        if (EditMode)
        {
            var count = _commissionRules.Count(r => r.IsDefault);
            if (count == 0) _commissionRules.Add(new CommissionRule(true));
            else if (count > 1)
            {
                var rule = _commissionRules.First(r => r.IsDefault);
                _commissionRules.RemoveAll(r => r.IsDefault);
                _commissionRules.Add(rule);
            }
            else
            {
                var rule = _commissionRules.First(r => r.IsDefault);
                if (_commissionRules.IndexOf(rule) != (_commissionRules.Count - 1))
                {
                    _commissionRules.Remove(rule);
                    _commissionRules.Add(rule);
                }
            }
        }
    }

    public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
    {
        // Stores the IATA code count before the base save writes the columns: three codes give 3,
        // and a null list gives 0. Both save paths do this so the column stays in step with the
        // list.
        AgentIataCodesSort = AgentIataCodeList?.Count ?? 0;
        return base.OnBeforeSave(backend, context, keepEdit);
    }

    public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
    {
        AgentIataCodesSort = AgentIataCodeList?.Count ?? 0;
        return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
    }

    /// <summary>
    ///     Gets the commission value.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="workItem">The workItem needed in calculation of rule Lua conditions.</param>
    /// <param name="booking">The GdsBooking object.</param>
    /// <param name="pricing">The GdsPricing object.</param>
    /// <returns></returns>
    public static string GetCommissionValue(DataContext context, WorkItem workItem, GdsBooking booking, GdsPricing pricing)
    {
        // Synchronous wrapper over the GdsPricing overload of GetCommissionValueAsync, with no
        // cancellation.
        return AsyncHelpers.RunSync(() => GetCommissionValueAsync(context, workItem, booking, pricing, CancellationToken.None));
    }

    /// <summary>
    ///     Gets the commission value.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="workItem">The workItem needed in calculation of rule Lua conditions.</param>
    /// <param name="booking">The GdsBooking object.</param>
    /// <param name="pricing">The GdsPricing object.</param>
    /// <returns></returns>
    public static async Task<string> GetCommissionValueAsync(DataContext context, WorkItem workItem, GdsBooking booking, GdsPricing pricing, CancellationToken ct)
    {
        // The booking's GDS type and the pricing's PCC locate the office, and its AgentIataCode
        // selects the agreement. If no office is found, the method logs an error and returns null.
        var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, pricing.PCC, false, ct).ConfigureAwait(false);
        if (officeInfo == null)
        {
            Log.ForContext<GdsCommissionAgreement>().Error("OfficeInfo not found for GdsPricing {PricingId}; pcc={PricingPcc}; gds={Gds}", pricing.Id, pricing.PCC, booking.GdsType);
            return null;
        }
        var iataCode = officeInfo.AgentIataCode;
        // Uses only the carrier of the first actual returned by GetActuals. If there are none,
        // carrierCode is null and is still passed to the agreement search.
        var carrierCode = pricing.GetActuals(context, booking).FirstOrDefault()?.CarrierCode;
        var commission = await GetCommissionContractAsync(context, workItem, iataCode, carrierCode, ct).ConfigureAwait(false);
        // Null when there is no single active, currently valid agreement, which includes the case
        // where several agreements match.
        if (commission == null) return null;
        // Filters rules by their own validity windows at the current UTC time, independently of
        // the agreement's window. A rule with a null ValidTo is open-ended.
        var validRules = commission.CommissionRules.Where(rule => (rule.ValidFrom <= DateTime.UtcNow) && ((rule.ValidTo == null) || (rule.ValidTo >= DateTime.UtcNow))).ToArray();
        // Tries non-default rules in list order, and the first one whose filter accepts wins, so
        // position in the list is the priority. Each filter is checked against the pricing's
        // flight segments and passengers as restrictions.
        foreach (var rule in validRules.Where(x => !x.IsDefault))
        {
            // rule.Filter is explicitly cast to Condition, so a filter of any other type throws
            // InvalidCastException here.
            var ruleResult = await ((Condition)rule.Filter).IsAcceptAsync(
                workItem,
                context,
                new List<ConditionRestriction>
                {
                    new FlightSegmentsRestriction(pricing.FlightSegmentDescriptors),
                    new PassengersRestriction(pricing.Paxes)
                },
                ct).ConfigureAwait(false);
            if (ruleResult.Result)
            {
                // Records the matched rule with the First selection type in history before
                // returning that rule's commission text.
                HistoryItemFoundCommission.Record(context, iataCode, carrierCode, rule, RuleSelectTypeEnum.First);
                return rule.Commission;
            }
        }
        // Falls back to the first currently valid default rule. The result is null when there is
        // no such rule, even if an agreement matched.
        var defRule = validRules.FirstOrDefault(x => x.IsDefault);
        return defRule?.Commission;
    }

    /// <summary>
    ///     Gets the fixed comission
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="workItem">The workitem index.</param>
    /// <param name="booking">The booking.</param>
    /// <param name="pq">The pq.</param>
    /// <param name="pcc">Office PCC</param>
    /// <returns></returns>
    public static async Task<string> GetCommissionValueAsync(DataContext context, WorkItem workItem, GdsBooking booking, GdsFixedPQ pq, string pcc, CancellationToken ct)
    {
        // Uses the same selection as the GdsPricing overload with three differences: the PCC is
        // passed in, the carrier comes straight from the fixed quote, and the passenger
        // restriction holds only the quote's single pricing passenger type.
        var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, pcc, false, ct).ConfigureAwait(false);
        if (officeInfo == null)
        {
            Log.ForContext<GdsCommissionAgreement>().Error("OfficeInfo not found for pcc={Pcc}; gds={Gds}", pcc, booking.GdsType);
            return null;
        }
        var iataCode = officeInfo.AgentIataCode;
        var carrierCode = pq.CarrierCode;
        var commission = await GetCommissionContractAsync(context, workItem, iataCode, carrierCode, ct).ConfigureAwait(false);
        if (commission == null)
        {
            // A missing agreement is logged only at Debug level, whereas a missing office is
            // logged as an error.
            Log.ForContext<GdsCommissionAgreement>().Debug("No commission agreement for iataCode={IataCode} and pq.CarrierCode={CarrierCode}", iataCode, carrierCode);
            return null;
        }
        var validRules = commission.CommissionRules.Where(rule => (rule.ValidFrom <= DateTime.UtcNow) && ((rule.ValidTo == null) || (rule.ValidTo >= DateTime.UtcNow))).ToArray();
        foreach (var rule in validRules.Where(x => !x.IsDefault))
        {
            var ruleResult = await ((Condition)rule.Filter).IsAcceptAsync(
                workItem,
                context,
                new List<ConditionRestriction>
                {
                    new FlightSegmentsRestriction(pq.FlightSegmentValuedDescriptors),
                    new PassengersRestriction(new[] { pq.PricingPaxType })
                },
                ct).ConfigureAwait(false);
            if (ruleResult.Result)
            {
                HistoryItemFoundCommission.Record(context, iataCode, carrierCode, rule, RuleSelectTypeEnum.First);
                return rule.Commission;
            }
        }
        var defRule = validRules.FirstOrDefault(x => x.IsDefault);
        // The default-rule fallback is logged at Debug level whether or not a default rule exists.
        Log.ForContext<GdsCommissionAgreement>().Debug("defRule?.Commission={Commission}", defRule?.Commission);
        return defRule?.Commission;
    }

    /// <summary>
    ///     Gets the commission contract.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="workItem">The workItem needed in calculation of rule Lua conditions.</param>
    /// <param name="iataCode">The Iata Code of the agent.</param>
    /// <param name="carrierCode">The carrier code.</param>
    /// <returns></returns>
    public static GdsCommissionAgreement GetCommissionContract(DataContext context, WorkItem workItem, string iataCode, string carrierCode)
    {
        // Synchronous wrapper over GetCommissionContractAsync, with no cancellation.
        return AsyncHelpers.RunSync(() => GetCommissionContractAsync(context, workItem, iataCode, carrierCode, CancellationToken.None));
    }

    /// <summary>
    ///     Gets the commission contract.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="workItem">The workItem needed in calculation of rule Lua conditions.</param>
    /// <param name="iataCode">The Iata Code of the agent.</param>
    /// <param name="carrierCode">The carrier code.</param>
    /// <returns></returns>
    public static async Task<GdsCommissionAgreement> GetCommissionContractAsync(DataContext context, WorkItem workItem, string iataCode, string carrierCode, CancellationToken ct)
    {
        // Matches AgentIataCodes with LIKE %code%, a substring test on the comma-joined column,
        // and compares CarrierCode directly. For example, code 12345678 matches a row storing
        // "87654321,12345678".
        var pars = new List<BackendParameter>
        {
            new BackendParameter("AgentIataCodes", string.Format("%{0}%", iataCode), BackendParameterCompareEnum.Like),
            new BackendParameter("CarrierCode", carrierCode)
        };
        var agreements = await ObjectFabric.SearchObjectsAsync<GdsCommissionAgreement>(pars, context, ct: ct).ConfigureAwait(false);
        // Keeps active agreements whose window contains the current UTC time. Null bounds are
        // open, so an active agreement with no dates is always valid.
        var commissions = agreements
            .Where(a => a.IsActive && ((a.ValidFrom == null) || (a.ValidFrom <= DateTime.UtcNow)) && ((a.ValidTo == null) || (a.ValidTo >= DateTime.UtcNow)))
            .OrderBy(a => a.ValidFrom)
            .ToArray();
        if (commissions.Any())
        {
            // Returns the match only when there is exactly one. With two or more, the set is
            // recorded in history and null is returned, so overlapping active agreements disable
            // commission lookup for that code and carrier. The ValidFrom ordering only affects the
            // list passed to the history record.
            if (commissions.Count() > 1) HistoryItemMultipleCommissions.Record(context, iataCode, carrierCode, commissions);
            else return commissions.First();
        }
        return null;
    }

    /// <summary>
    ///     Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    ///     A string that represents the current object.
    /// </returns>
    public override string ToString()
    {
        // Short diagnostic text. Null dates contribute nothing because of the null-conditional
        // calls.
        return $"id={AgreementId}, isActive={IsActive}, activatedBy={ActivatedBy}, activated={Activated?.ToSmartString()}, " +
               $"validFrom={ValidFrom?.ToSmartString()}, validTo={ValidTo?.ToSmartString()}";
    }

    #endregion

    #region relations

    /// <summary>
    ///     Gets the activated agreements for period.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="iataCode">The Iata Code of the agent.</param>
    /// <param name="carrierCode">The carrier code.</param>
    /// <param name="start">The start of period.</param>
    /// <param name="end">The end of period.</param>
    /// <returns></returns>
    public static List<GdsCommissionAgreement> GetActivatedAgreementsForPeriod(DataContext context, string iataCode, string carrierCode, DateTime? start, DateTime? end)
    {
        // Synchronous wrapper over GetActivatedAgreementsForPeriodAsync, with no cancellation.
        return AsyncHelpers.RunSync(() => GetActivatedAgreementsForPeriodAsync(context, iataCode, carrierCode, start, end, CancellationToken.None));
    }

    /// <summary>
    ///     Gets the activated agreements for period.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="iataCode">The Iata Code of the agent.</param>
    /// <param name="carrierCode">The carrier code.</param>
    /// <param name="start">The start of period.</param>
    /// <param name="end">The end of period.</param>
    /// <returns></returns>
    public static async Task<List<GdsCommissionAgreement>> GetActivatedAgreementsForPeriodAsync(DataContext context, string iataCode, string carrierCode, DateTime? start, DateTime? end, CancellationToken ct)
    {
        var ret = new List<GdsCommissionAgreement>();
        // Uses the same substring IATA match and carrier filter as GetCommissionContractAsync, but
        // the time filter below uses the given period instead of the current time.
        var agreements = await ObjectFabric.SearchObjectsAsync<GdsCommissionAgreement>(
                new List<BackendParameter>
                    {
                        new BackendParameter("AgentIataCodes", string.Format("%{0}%", iataCode), BackendParameterCompareEnum.Like),
                        new BackendParameter("CarrierCode", carrierCode)
                    },
                context, ct: ct).ConfigureAwait(false);
        // Keeps active agreements whose window overlaps the period, using strict comparisons and
        // treating null bounds as open. For example, with start 10:00 and end 12:00, an agreement
        // beginning at 12:00 fails ValidFrom < end and one ending at 10:00 fails ValidTo > start.
        // Windows that only touch therefore do not conflict.
        ret.AddRange(agreements
            .Where(
                a => a.IsActive && ((a.ValidFrom < (end ?? DateTime.MaxValue)) || (a.ValidFrom == null)) &&
                     ((a.ValidTo > (start ?? DateTime.MinValue)) || (a.ValidTo == null)))
            .OrderBy(a => a.ValidFrom)
            .ToList());
        return ret;
    }

    #endregion

    #region allowed commission conditions

    /// <summary>
    ///     Gets the allowed conditions.
    /// </summary>
    /// <value>
    ///     The allowed conditions.
    /// </value>
    [JsonIgnore]
    public static Condition[] AllowedConditions => new Condition[]
    {
        new CarrierCodeCondition(),
        new FlightCondition(),
        new ReservationClassCondition(),
        new BookingPlaceCondition(),
        new FactTimeCondition(),
        new HasFarebasisCondition(),
        new HasTourCodeCondition(),
        new OfficeCondition()
    };

    #endregion
}

/// <summary>
/// Display names for RuleSelectTypeEnum values.
/// </summary>
public static class RuleSelectTypeEnumHelper
{
    /// <summary>
    ///     Converts to human string.
    /// </summary>
    /// <param name="enumVal">The enum val.</param>
    /// <returns></returns>
    public static string ToHumanString(this RuleSelectTypeEnum enumVal)
    {
        switch (enumVal)
        {
            case RuleSelectTypeEnum.First: return "First appropriate";
            case RuleSelectTypeEnum.MaximumCommissionAmount: return "Highest";
            case RuleSelectTypeEnum.MinimumCommissionAmount: return "Lowest";
            // Any value without its own case falls back to its enum name.
            default: return enumVal.ToString();
        }
    }
}
