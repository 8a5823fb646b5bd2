/*
 * Defines rule conditions that a processor evaluates against a GDS booking work item. They cover
 * wildcard matching of the PNR ticketing field and of tour codes on the last price quotes,
 * ticketing request markers or future ticketing requests, unresolved schedule changes, hotel
 * segment state and hotel chain codes. Each condition keeps its settings in properties, which
 * often hold multi-line text split into a private list. OnIsAcceptAsync reads those settings to
 * produce a True/False result, and OnCheckAsync validates the configuration by adding errors.
 * DisplayName and Description supply UI text, and small static helpers turn enum values into
 * readable phrases for those names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// True when the booking's ticketing field matches at least one of the configured wildcard
  /// templates.
  /// </summary>
  [ConditionGroup(Group = "PnrElements", Order = 3)]
  public class HasTicketingRemarkCondition : GdsBookingCondition
  {
    /// <summary>
    /// Starts with an empty list, so DisplayName and Check can read the list even if Text is never
    /// assigned.
    /// </summary>
    public HasTicketingRemarkCondition()
      : base("PNR_Elements", false)
    {
      TextList = new List<string>();
    }

    [Display(ResourceType = typeof(GlobalStrings), Name = "HasTicketingRemarkText_Text_Name")]
    [Similar]
    public string Text
    {
      get
      {
        // An empty template list reads back as null rather than an empty string.
        if (TextList == null || TextList.Count == 0)
          return null;
        return string.Join("\r\n", TextList);
      }
      set
      {
        // Whitespace-only input clears all templates. Otherwise the text is split on
        // StringExtender.MultiLineSplitters with empty entries dropped, so "A\r\n\r\nB" yields two
        // templates that read back as "A\r\nB".
        if (string.IsNullOrWhiteSpace(value))
          TextList = new List<string>();
        else
        {
          char[] splitters = StringExtender.MultiLineSplitters;
          List<string> list = value.Split(splitters, StringSplitOptions.RemoveEmptyEntries).ToList();
          TextList = list;
        }
      }
    }

    public override bool HasProperties
    {
      get { return true; }
    }

    /// <summary>
    /// Private store of the templates; outside code can only change it through Text, so every value
    /// passes through the splitting in the setter.
    /// </summary>
    private List<string> TextList { get; set; }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      // Added after the base validation. With no templates, Check loops over nothing and can only
      // return False.
      if (TextList == null || TextList.Count == 0)
        Error.AddError(GlobalStrings.ConditionError_HasTicketingRemark_NotSpecified);
    }

    public override string DisplayName
    {
      get
      {
        // Picks the title by template count. For example, ["TK%", "OK"] uses the many-form with
        // the argument "\"TK%\", \"OK\"".
        if (TextList.Count == 0)
          return GlobalStrings.ConditionTitle_HasTicketingRemark_Base;
        else if (TextList.Count == 1)
          return string.Format(GlobalStrings.ConditionTitle_HasTicketingRemark_One, TextList[0]);
        else
          return string.Format(GlobalStrings.ConditionTitle_HasTicketingRemark_Many, string.Join(", ", TextList.Select(t => "\"" + t + "\"")));
      }
    }

    public override string Description
    {
      get { return "Allows to check if the ticketing field of the PNR contains specified text value."; }
    }

    public ConditionResultEx Check(string remark)
    {
      // A blank remark returns False without building any regex.
      if (string.IsNullOrWhiteSpace(remark))
        return this.False;
      else
      {
        foreach (var text in TextList)
        {
          // A fresh regex is built for each template in list order, passing "_" and "%" as the
          // wildcard characters. IgnoreCase makes matching case-insensitive, and Singleline lets
          // "." in the generated pattern also match line breaks in a multi-line field.
          var rx = new Regex(RegexHelper.WildcardToRegexPattern(text, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
          // The remark itself is logged under the "Text" key, next to the generated pattern.
          Log.ForContext<HasTicketingRemarkCondition>().Debug("Check text \"{Text}\" by regex \"{Regex}\"", remark, rx.ToString());
          // Returns on the first template that matches; later templates are not compiled.
          if (rx.IsMatch(remark))
            return True;
        }
        return False;
      }
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // The same blank check as in Check, done before calling it; the result is wrapped in a
      // completed task because no awaiting is needed.
      if (string.IsNullOrWhiteSpace(book.TicketingField))
        return Task.FromResult(False);
      return Task.FromResult(Check(book.TicketingField));
    }
  }
}

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// True when a future ticketing request exists for the booking, or when the work item carries one
  /// of the ticketing request markers chosen by the three flags.
  /// </summary>
  [ConditionGroup(Group = "Ticket", Order = 8)]
  public class HasTicketingRequestCondition : CheckMarkerConditionBase
  {
    /// <summary>
    /// The three flags default to true, and DefaultValueHandling.Include writes each one even when
    /// it equals the type default false. Without this, an unchecked flag would be left out of the
    /// JSON and come back as true on load.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public bool CheckManualRequest { get; set; } = true;

    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public bool CheckThresholdRequest { get; set; } = true;

    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public bool CheckActionRequest { get; set; } = true;

    /// <summary>
    /// The base gets all three markers here; OnIsAcceptAsync narrows the list to the selected ones
    /// on every evaluation.
    /// </summary>
    public HasTicketingRequestCondition()
      : base(new[] { WorkItemMarkers.MarkerIssueTicket, WorkItemMarkers.MarkerIssueTicketRequestByAction, WorkItemMarkers.MarkerIssueTicketRequestByThreshold }, "Ticket", false)
    {
    }

    public override bool HasProperties
    {
      get { return true; }
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // Reset on each evaluation, before the base marker check runs, so any value assigned
      // elsewhere is overridden.
      DropMarkerAfterCheck = false;

      // MarkerNames is rebuilt from the current flags on every call, so flag changes take effect
      // without recreating the condition. For example, with only CheckManualRequest set, just
      // MarkerIssueTicket is checked.
      var markers = BuildMarkerNames();
      this.MarkerNames = markers;

      // A missing main item, or one of another type, becomes null through the "as" cast and ends
      // in the exception below.
      var book = await item.GetMainItemAsync(context, ct, false).ConfigureAwait(false) as GdsBooking;

      if (book == null)
        throw new ApplicationException("WorkItem has not main item of GdsBooking type");

      // Any future request found short-circuits to True and is written to history; in that case
      // the marker check never runs.
      var requests = FutureTicketingRequest.Find(context, book, true, false, false);
      if (requests.Length > 0)
      {
        Processor.Conditions.History.HistoryItemTicketingRequestConditionHasFuture.Record(context, this, requests);
        return True;
      }

      // No future request was found, so the base decides using the marker names set above.
      return await base.OnIsAcceptAsync(item, context, restrictions, ct).ConfigureAwait(false);
    }


    /// <summary>
    /// Adds markers in the order manual, action, threshold. With all flags off it returns an empty
    /// array, a setup that OnCheckAsync reports as an error.
    /// </summary>
    string[] BuildMarkerNames()
    {
      var list = new List<string>();
      if (CheckManualRequest)
        list.Add(WorkItemMarkers.MarkerIssueTicket);
      if (CheckActionRequest)
        list.Add(WorkItemMarkers.MarkerIssueTicketRequestByAction);
      if (CheckThresholdRequest)
        list.Add(WorkItemMarkers.MarkerIssueTicketRequestByThreshold);
      return list.ToArray();
    }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      // At least one flag must be set, otherwise BuildMarkerNames would give the base no marker to
      // look for.
      if (!(CheckActionRequest || CheckManualRequest || CheckThresholdRequest))
        Error.AddError("You must select at least one request type.");
      return base.OnCheckAsync(context, checkData, ct);
    }


    public override string NameOfBlock
    {
      get { return "Ticketing request exists"; }
    }

    public override string DisplayName
    {
      get
      {
        // None selected and all selected each get a fixed text. Any other mix lists the chosen
        // sources in the order manual, threshold, action, joined with " or ", e.g. manual plus
        // action gives two phrases.
        if (!(CheckActionRequest || CheckManualRequest || CheckThresholdRequest))
          return "Ticketing request exist.";
        if (CheckActionRequest && CheckManualRequest && CheckThresholdRequest)
          return "Any ticketing request exist.";

        var list = new List<string>();
        if (CheckManualRequest)
          list.Add("manually");
        if (CheckThresholdRequest)
          list.Add("by an evaluation threshold");
        if (CheckActionRequest)
          list.Add("by an action of a scheme");

        return "There is a request for issuing tickets set " + list.JoinLiterary(" or ") + ".";
      }
    }

    public override string GetMarkerDescription(string markerName)
    {
      // Descriptions for the three ticketing markers; any other marker name falls back to the base
      // text.
      if (markerName == WorkItemMarkers.MarkerIssueTicket)
        return "Manual request for ticket issuance.";
      if (markerName == WorkItemMarkers.MarkerIssueTicketRequestByAction)
        return "The request for issuing tickets is set by the action of the scheme.";
      if (markerName == WorkItemMarkers.MarkerIssueTicketRequestByThreshold)
        return "The request for issuing tickets is set by an evaluation threshold.";
      return base.GetMarkerDescription(markerName);
    }

    public override string Description
    {
      get { return "Allows you to check if a ticket issue request has been sent.\nIt can be sent by selecting the PNR in the control panel and clicking the \"Tag \"Issue tickets\" and run now\" button.\nThe request can also be set when checking price thresholds or requested by a scheme action."; }
    }
  }
}

namespace EVDEFEN.Travel.Processor.Conditions
{
	/// <summary>
	/// True when a tour code on the booking's last price quotes, after restrictions, matches one of
	/// the configured wildcard templates.
	/// </summary>
	[ConditionGroup(Group = "Fare", Order = 8)]
	public class HasTourCodeCondition : GdsBookingCondition
	{
		public HasTourCodeCondition()
			: base("Fare", false)
		{
			// Starts with an empty list, because the Text getter and DisplayName read
			// TextList.Count directly.
			TextList = new List<string>();
		}

		[Display(Name = "Text")]
		[Similar]
		public string Text
		{
			get
			{
				// An empty list reads back as null; the setter below splits text exactly as the
				// ticketing-remark condition does.
				if (TextList.Count == 0)
					return null;
				return string.Join("\r\n", TextList.ToArray());
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value))
					TextList = new List<string>();
				else
				{
					char[] multiLineSplitters = StringExtender.MultiLineSplitters;
					List<string> list = value.Split(multiLineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
					TextList = list;
				}
			}
		}

		private List<string> TextList { get; set; }

		public override bool HasProperties
		{
			get
			{
				return true;
			}
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			// Runs after the base validation; with no templates CheckTourcodes can only return
			// False.
			if (TextList == null || TextList.Count == 0)
				Error.AddError("Tourcode template have to be entered");
		}

		public override string DisplayName
		{
			get
			{
				// Titles by template count: a generic name, a single template, or a quoted
				// comma-separated list.
				if (TextList.Count == 0)
					return "Tour code";
				if (TextList.Count == 1)
					return "Booking has tour code like " + TextList[0];
				return "One of the tour codes is like: " + string.Join(", ", TextList.Select((t) => "\"" + t + "\"").ToArray());
			}
		}

		public override string Description
		{
			get
			{
				return "Allows to check if the reservation is priced using fare with specified tour code or at least one ticket was issued with it.";
			}
		}

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return InnerOnIsAcceptAsync(context, book, restrictions, ct);
		}

		/// <summary>
		/// The ticket-level check needs a booking and throws when it is null. The result depends
		/// only on the booking's price quotes, not on the given ticket.
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			if (book == null)
				throw new ArgumentNullException(nameof(book));

			return InnerOnIsAcceptAsync(context, book, restrictions, ct);
		}

		private Task<ConditionResultEx> InnerOnIsAcceptAsync(DataContext context, GdsBooking book, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			string[] tourcodes = null;
			// Starts from the booking's last price quotes.
			var pqs = book.GetLastPQs(context, false);

			if (restrictions != null && restrictions.Count > 0)
			{
                // Each GdsConditionRestriction narrows the quotes in list order, each working on
                // the previous one's output; restrictions of other types are skipped by OfType.
                restrictions.OfType<Conditions.Restrictions.GdsConditionRestriction>().ForEach(restr => { pqs = restr.ApplyToPqs(pqs); });
			}

			// If no quote has a tour code, the result is false without consulting the templates.
			// Otherwise null codes are dropped and duplicates merged, e.g. "ABC", null, "ABC"
			// becomes ["ABC"].
			if (pqs.Any(x => x.TourCode != null))
				tourcodes = pqs.Select(pq => pq.TourCode).OfType<string>().Distinct().ToArray();
			else
				return Task.FromResult(TrueFalse(false));

			return Task.FromResult(CheckTourcodes(tourcodes));
		}

		private ConditionResultEx CheckTourcodes(string[] tourcodes)
		{
			// Each template becomes a case-insensitive regex with the "_" and "%" wildcard
			// characters; the first template matching any tour code gives True.
			foreach (var strText in TextList)
			{
				var wq = new Regex(RegexHelper.WildcardToRegexPattern(strText, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (tourcodes != null && tourcodes.Any(wq.IsMatch))
					return True;
			}
			return False;
		}
	}
}

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// True when the booking, or at ticket level the ticket's coupons, has at least one schedule
  /// change returned by GetScheduleChangesEx.
  /// </summary>
  [ConditionGroup(Group = "Schedule changes", Order = 7)]
  public class HasUnresolvedScheduleChanges : GdsBookingCondition
  {
    public HasUnresolvedScheduleChanges()
      : base("Schedule changes", false)
    {
    }

    public override bool HasProperties
    {
      get { return false; }
    }

    public override string NameOfBlock
    {
      get { return "PNR contains unresolved schedule change"; }
    }

    public override string DisplayName
    {
      get { return "PNR contains unresolved schedule change"; }
    }

    public override string Description
    {
      get { return "Allows to check if the PNR contains at least one unresolved schedule change."; }
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // A null result becomes an empty array, so CheckScheduleChanges can always read Length.
      var changes = book.GetScheduleChangesEx(context, true, false, false) ?? Array.Empty<GdsScheduleChangeEx>();
      return Task.FromResult(CheckScheduleChanges(context, changes));
    }

    protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      var changes = PrepareScheduleChangesForTicket(tkt, book, context);

      return Task.FromResult(CheckScheduleChanges(context, changes));
    }

    /// <summary>
    /// Keeps only the changes that IsForOneOfCoupons ties to the ticket's coupons. The
    /// null-conditional operators and ?? turn a null list into an empty array instead of throwing.
    /// </summary>
    public static GdsScheduleChangeEx[] PrepareScheduleChangesForTicket(GdsTicket tkt, GdsBooking book, DataContext context)
    {
      var changes = book.GetScheduleChangesEx(context, true, false, false)?.Where(x => x.IsForOneOfCoupons(context, tkt.Coupons, null))?.ToArray() ?? Array.Empty<GdsScheduleChangeEx>();
      return changes;
    }

    private ConditionResultEx CheckScheduleChanges(DataContext context, GdsScheduleChangeEx[] changes)
    {
      // The history entry is recorded on every evaluation, including when the array is empty.
      Processor.Conditions.History.HistoryItemHasUnresolvedScheduleChanges.Record(context, this, changes);
      return TrueFalse(changes.Length > 0);
    }
  }
}

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// Tests whether all hotel segments, or at least one, are active or passive.
  /// </summary>
  [ConditionGroup(Group = "Itinerary (hotel)", Order = 1)]
  public class HotelSegmentTypeCondition : GdsBookingCondition
  {
    public HotelSegmentTypeCondition()
      : base("Itinerary", false)
    {
    }

    [Display(ResourceType = typeof(GlobalStrings), Name = "HotelSegmentTypeCondition_HotelSegmentType")]
    [Similar]
    [UIHint("HotelSegmentType")]
    public HotelSegmentTypeEnum HotelSegmentType { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "HotelSegmentTypeCondition_HotelSegmentsSelection")]
    [Similar]
    [UIHint("HotelSegmentsSelection")]
    public HotelSegmentsSelectionEnum HotelSegmentsSelection { get; set; }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // Only GdsHotelSegment items are considered; other segment types are filtered out.
      var segments = book.GetSegments(context).OfType<GdsHotelSegment>();

      // Active matches seg.IsActive, and any other type value matches inactive segments. Any
      // selection value other than All behaves as Any. With no hotel segments, All is true
      // (Enumerable.All on an empty sequence) while Any is false.
      return Task.FromResult(TrueFalse(
        HotelSegmentsSelection == HotelSegmentsSelectionEnum.All
          ? segments.All(seg => HotelSegmentType == HotelSegmentTypeEnum.Active ? seg.IsActive : !seg.IsActive)
          : segments.Any(seg => HotelSegmentType == HotelSegmentTypeEnum.Active ? seg.IsActive : !seg.IsActive)
        ));
    }

    public override bool HasProperties
    {
      get { return true; }
    }

    public override string DisplayName
    {
      get
      {
        // Joins the two phrases, e.g. All with Passive gives "All hotel segments are passive
        // (HTL)".
        return HotelSegmentsSelectionEnumHelper.ToHumanString(HotelSegmentsSelection) + " " + HotelSegmentTypeEnumHelper.ToHumanString(HotelSegmentType);
      }
    }

    public override string NameOfBlock
    {
      get { return "Hotel segments"; }
    }

    public override string Description
    {
      get { return "Allows to identify hotel segment types"; }
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    public override string ToString()
    {
      return DisplayName;
    }
  }

  /// <summary>
  /// Turns the segment type into display text; values without a case fall back to the enum name.
  /// </summary>
  public static class HotelSegmentTypeEnumHelper
  {
    public static string ToHumanString(this HotelSegmentTypeEnum val)
    {
      switch (val)
      {
        case HotelSegmentTypeEnum.Active: return "active (HHL)";
        case HotelSegmentTypeEnum.Passive: return "passive (HTL)";
        default: return val.ToString();
      }
    }
  }

  /// <summary>
  /// Turns the selection mode into the opening phrase of DisplayName; values without a case fall
  /// back to the enum name.
  /// </summary>
  public static class HotelSegmentsSelectionEnumHelper
  {
    public static string ToHumanString(this HotelSegmentsSelectionEnum val)
    {
      switch (val)
      {
        case HotelSegmentsSelectionEnum.All: return "All hotel segments are";
        case HotelSegmentsSelectionEnum.Any: return "At least one hotel segment is";
        default: return val.ToString();
      }
    }
  }
}

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// True when any hotel segment's ChainCode is one of the configured supplier codes.
  /// </summary>
  [ConditionGroup(Group = "Itinerary (hotel)", Order = 1)]
  public class HotelSupplierCondition : GdsBookingCondition
  {
    /// <summary>
    /// Initialized inline, so the getter and OnIsAcceptAsync never see a null list.
    /// </summary>
    private List<string> _supplierCodesList = new();

    public HotelSupplierCondition()
      : base("Itinerary", false)
    {
    }

    [Display(ResourceType = typeof(GlobalStrings), Name = "HotelSupplierCondition_HotelSupplierCodes")]
    [Similar]
    [UIHint("HotelSupplierCodes")]
    public string HotelSupplierCodes
    {
      get
      {
        if (_supplierCodesList.Count > 0)
          return string.Join(", ", _supplierCodesList);
        else return null;
      }
      set
      {
        // Cleared first, so each assignment replaces the codes. Commas, spaces and semicolons all
        // separate codes: "AB, CD;EF" becomes ["AB","CD","EF"] and reads back as "AB, CD, EF".
        _supplierCodesList.Clear();
        if (!string.IsNullOrWhiteSpace(value))
        {
          var items = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
          _supplierCodesList.AddRange(items);
        }
      }
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      var segments = book.GetSegments(context).OfType<GdsHotelSegment>();

      return Task.FromResult(TrueFalse(
        segments.Any(seg => _supplierCodesList.Contains(seg.ChainCode))
        ));
    }

    public override bool HasProperties
    {
      get { return true; }
    }

    public override string DisplayName
    {
      get
      {
        if (string.IsNullOrWhiteSpace(HotelSupplierCodes))
          return "Hotel Supplier";
        return "Hotel Supplier: " + HotelSupplierCodes;
      }
    }

    public override string Description
    {
      get { return "Allows to identify hotel segments with a specific Hotel Company Code"; }
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      // Checks through the getter, which returns null when the list is empty.
      if (string.IsNullOrWhiteSpace(HotelSupplierCodes))
      {
        Error.AddError("At least one Hotel Supplier Code is required.");
      }
    }

    public override string ToString()
    {
      return string.Format("\"{0}\" HotelSuppliers={1}", DisplayName, HotelSupplierCodes);
    }

    /// <summary>
    /// The separator set used by the HotelSupplierCodes setter.
    /// </summary>
    private static char[] _splitChars = new[] { ',', ' ', ';' };
  }
}

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// Maps IncreaseDecreaseEnum to display text: Unspecified gives an empty string, Increase and
  /// Decrease are localized, and other values use the enum name.
  /// </summary>
  public static class IncreaseDecreaseEnumHelper
  {
    public static string ToHumanString(this IncreaseDecreaseEnum value)
    {
      switch (value)
      {
        case IncreaseDecreaseEnum.Unspecified:
          return string.Empty;
        case IncreaseDecreaseEnum.Increase:
          return "Increase".Localize();
        case IncreaseDecreaseEnum.Decrease:
          return "Decrease".Localize();
        default: return value.ToString();
      }
    }
  }
}
