/*
 * Records and renders the outcomes of travel-booking condition checks as history events. The
 * checks covered are a PQ currency check, a total-increase threshold check, EMD optional-service
 * checks, improvement proposals, and office or user-name values. Each class passes a fixed numeric
 * Id and the Error item class to its base constructor and nests a Data payload. A static Record
 * builds that payload from the condition and the caller's results and hands it to FastRecord. The
 * overrides later read the payload back with GetData<Data> and turn it into a title and plain-text
 * or HTML details. The two EMD result classes also remove personal data from their payload,
 * delegating to the service visualizers and saving the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.History.Conditions.Abstract;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF.GridTokens;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// History item for a LastPqCurrency condition, keeping the checked PQs so the details can list
    /// them after the booking has changed.
    /// </summary>
    public class HistoryItemLastPqCurrencyResult : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public GdsEnum        Gds      { get; set; }
            public GdsFixedPQ[]   Pqs      { get; set; }
            /// <summary>
            /// Set by the caller; ShowTitle reads it against CheckAll: with CheckAll, true means
            /// every PQ has the currency, without it, true means at least one does.
            /// </summary>
            public bool           Found    { get; set; }
            public string         Currency { get; set; }
            public bool           CheckAll { get; set; }
        }

        private const int                       Id        = 7071;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemLastPqCurrencyResult() : base(Id, ItemClass) { }

        /// <summary>
        /// Currency and CheckAll are copied from the condition so the title can be built from the
        /// stored event alone, without the condition object.
        /// </summary>
        public static void Record(DataContext context, LastPqCurrency condition, GdsEnum gds, GdsFixedPQ[] pqs, bool found)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId = condition.Id,
                                                          Gds         = gds,
                                                          Pqs         = pqs,
                                                          Found       = found,
                                                          Currency    = condition.Currency,
                                                          CheckAll    = condition.CheckAll
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload still yields a readable title instead of an exception.
            if (data == null)               return "No data about condition results.";
            // A single PQ gets singular wording whatever CheckAll says; with three PQs, CheckAll
            // true and Found false, the next branch gives "is not found in at least one of the
            // last ...s".
            if (data.Pqs.Length == 1)       return  !data.Found ? $"Currency {data.Currency} is not found in the last {data?.Gds.PqName()}."
                                                                : $"Currency {data.Currency} is found in the last {data?.Gds.PqName()}.";
            if (data.CheckAll)              return  !data.Found ? $"Currency {data.Currency} is not found in at least one of the last {data?.Gds.PqName()}s."
                                                                : $"Currency {data.Currency} is found in all of the last {data?.Gds.PqName()}s.";
                                            return  !data.Found ? $"Currency {data.Currency} is not found in any of the last {data?.Gds.PqName()}s."
                                                                : $"Currency {data.Currency} is found in at least one of the last {data?.Gds.PqName()}s.";
        }

        public override string ShowDetails    (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)               return null;
            // The "s" suffix is added whenever the count is not 1, so an empty PQ array also gets
            // plural wording; each PQ is shown in brief form on its own line.
            return $"Checked {data?.Gds.PqName()}{(data.Pqs.Length == 1 ? "" : "s")}:\n{string.Join("\n", data.Pqs.Select(x => x.Display(GdsPQ.DisplayFlags.Brief)))}";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Same layout as the text details, but each PQ is rendered through DisplayHtml while
            // the parts are still joined with plain newlines.
            return $"Checked {data?.Gds.PqName()}{(data.Pqs.Length == 1 ? "" : "s")}:\n{string.Join("\n", data.Pqs.Select(x => x.DisplayHtml(GdsPQ.DisplayFlags.Brief)))}";
        }
    }

    /// <summary>
    /// History item for a LastTotalIncreaseCheck condition, storing the threshold result together
    /// with the currency used to format amounts.
    /// </summary>
    public class HistoryItemLastTotalIncreaseCheckResult : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public ThresholdCheckTypeEnum  CheckType { get; set; }
            public string                 Currency  { get; set; }
            public GdsThresholdCheckResult Result    { get; set; }
        }

        private const int                       Id        = 7019;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemLastTotalIncreaseCheckResult() : base(Id, ItemClass) { }

        /// <summary>
        /// The currency comes in as its own argument rather than from the condition, and it is used
        /// for every amount shown later.
        /// </summary>
        public static void Record(DataContext context, LastTotalIncreaseCheck condition, string currency, GdsThresholdCheckResult result)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId   = condition.Id,
                                                          CheckType     = condition.ThresholdCheckType,
                                                          Currency      = currency,
                                                          Result        = result
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload gives a neutral completion title, so no threshold wording is
            // attempted.
            if (data == null)
                return "Latest fare check completed.";
            // CheckType picks the verb (increase, decrease, change) and IsExceeded picks the
            // positive or negative form; for example AnyDecrease with IsExceeded true gives
            // "<Name> decrease more than <threshold>"; any other enum value throws
            // ArgumentOutOfRangeException.
            return data.CheckType switch
            {
                ThresholdCheckTypeEnum.AnyIncrease  => data.Result.IsExceeded ? data.Result.Threshold.Name + " increase more than " + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not increase more than " + data.Result.Threshold.Threshold.ToString(data.Currency),
                ThresholdCheckTypeEnum.AnyDecrease      => data.Result.IsExceeded ? data.Result.Threshold.Name + " decrease more than " + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not decrease more than " + data.Result.Threshold.Threshold.ToString(data.Currency),
                ThresholdCheckTypeEnum.AnyChange        => data.Result.IsExceeded ? data.Result.Threshold.Name + " change more than "   + data.Result.Threshold.Threshold.ToString(data.Currency) : data.Result.Threshold.Name + " does not change more than "   + data.Result.Threshold.Threshold.ToString(data.Currency),
                _                                       => throw new ArgumentOutOfRangeException()
            };
        }

        public override string ShowDetails    (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var txt = new StringBuilder();
            // The first line always names the threshold and its amount formatted in the stored
            // currency.
            txt.AppendLine($"'{data.Result.Threshold.Name}' with threshold of {data.Result.Threshold.Threshold.ToString(data.Currency)}");
            // With no AbsoluteExceed the details stop after the threshold line.
            if (data.Result.AbsoluteExceed != null)
            {
                // An infinite exceed is reported as not comparable, because the current value is
                // unavailable; otherwise the absolute and percent exceed (one decimal) are shown
                // with the previous and current values.
                if (data.Result.AbsoluteExceed.IsInfinity)
                {
                    txt.AppendLine($"\t{data.Result.PreviousValueName} cannot be compared.\n" +
                                   $"\t{data.Result.PreviousValueName} for reservation was {data.Result.ShowPreviousValue()} and the current value is not available.");
                }
                else
                    txt.AppendLine($"\t{data.Result.PreviousValueName} has increased by {data.Result.AbsoluteExceed.ToMoneyString()} ({data.Result.PercentExceed:N1}%).\n" +
                                   $"\t{data.Result.PreviousValueName} for reservation was {data.Result.ShowPreviousValue()} and the current one is {data.Result.ShowCurrentValue()}.");
            }

            return txt.ToString();
        }
    }
    
    /// <summary>
    /// History item for an EMD condition that found no optional services at all; it carries only
    /// the condition id.
    /// </summary>
    public class HistoryItemNeedToIssueEmdConditionNoServices : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
        }

        private const int                       Id        = 7055;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemNeedToIssueEmdConditionNoServices() : base(Id, ItemClass) { }

        public static void Record(DataContext context, NeedToIssueEmdCondition condition)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId   = condition.Id,
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is constant and does not depend on the stored payload.
            return "No optional services.";
        }
    }

    /// <summary>
    /// History item for an EMD condition whose optional services include nothing to issue; it keeps
    /// the requested SSR codes and the examined services.
    /// </summary>
    public class HistoryItemNeedToIssueEmdConditionNoServicesToIssue : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public  string[]                         SsrCodes       { get; set; }
            /// <summary>
            /// Record no longer fills this field, but the display and cleanup methods still read
            /// it, so events that carry it keep rendering and being cleaned.
            /// </summary>
            [Obsolete("Use Services")]
            public  OptionalServiceVisualizer[]      Svcs           { get; set; }
            public OptionalServicesVisualizer        Services       { get; set; }
        }

        private const int                       Id        = 7056;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemNeedToIssueEmdConditionNoServicesToIssue() : base(Id, ItemClass) { }

        /// <summary>
        /// The booking is passed to OptionalServicesVisualizer.Create together with the services,
        /// and only Services is filled.
        /// </summary>
        public static void Record(DataContext context, NeedToIssueEmdCondition condition, GdsBooking book, string[] ssrCodes, GdsOptionalService[] optionalServices)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId   = condition.Id,
                                                          SsrCodes      = ssrCodes,
                                                          Services      = OptionalServicesVisualizer.Create(context, optionalServices, book)
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No optional services for EMD issuing.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var txt = new StringBuilder();
            // The SSR line appears only when codes exist and turns plural for more than one; codes
            // X and Y give "Requested SSR codes:X, Y.", with no space after the colon.
            if (data.SsrCodes?.Length > 0)
                txt.Append("Requested SSR code")
                   .Append(data.SsrCodes.Length > 1 ? "s" : null)
                   .Append(':')
                   .Append(string.Join(", ", data.SsrCodes))
                   .AppendLine(".");
            // The false flag selects plain-text output; ShowHtmlDetails passes true to the same
            // Print.
            data.Services?.Print(txt, false);
            if (data.Svcs?.Length > 0)
            {
                foreach (var svc in data.Svcs)
                {
                    svc.Print(txt, 1);
                }
            }
            return txt.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var txt = new StringBuilder();
            // In HTML the SSR line is wrapped in LineStart/LineEnd instead of ending with
            // AppendLine.
            if (data.SsrCodes?.Length > 0)
                txt.LineStart()
                    .Append("Requested SSR code")
                   .Append(data.SsrCodes.Length > 1 ? "s" : null)
                   .Append(':')
                   .Append(string.Join(", ", data.SsrCodes))
                   .Append('.')
                   .LineEnd();
            data.Services?.Print(txt, true);
            if (data.Svcs?.Length > 0)
            {
                foreach (var svc in data.Svcs)
                {
                    svc.PrintHtml(txt, 1);
                }
            }
            return txt.ToString();
        }

        /// <summary>
        /// Reads the payload by a direct type check on historyEvent.Data; any other payload type
        /// reports no change and nothing is saved.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (!(historyEvent.Data is Data data))
                return false;

            // Both the current visualizer and every legacy Svcs entry are cleaned.
            var changed = false;
            if (data.Services != null)
                changed = await data.Services.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            if (data.Svcs != null)
                foreach (var svc in data.Svcs)
                {
                    // Each cleanup is awaited before it is OR-ed into changed, so later entries
                    // are still cleaned after an earlier one has reported a change.
                    var r = await svc.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                    changed = changed || r;
                }

            // SaveAsync runs only when something changed, and the result reports whether that save
            // succeeded.
            return changed && await historyEvent.SaveAsync(context, ct: ct);
        }
    }

    /// <summary>
    /// History item for an EMD condition that found optional services to issue.
    /// </summary>
    public class HistoryItemNeedToIssueEmdConditionTrue : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            /// <summary>
            /// This legacy raw array takes precedence in both detail views whenever it is
            /// non-empty.
            /// </summary>
            [Obsolete("Use OptionalServices")]
            public GdsOptionalService[]              Services       { get; set; }
            [Obsolete("Use OptionalServices")]
            public OptionalServiceVisualizer[]       Svcs           { get; set; }
            public OptionalServicesVisualizer        OptionalServices { get; set; }
        }

        private const int                       Id        = 7057;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemNeedToIssueEmdConditionTrue() : base(Id, ItemClass) { }

        /// <summary>
        /// Only OptionalServices is filled; the obsolete fields stay null.
        /// </summary>
        public static void Record(DataContext context, NeedToIssueEmdCondition condition, GdsBooking book, GdsOptionalService[] services)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId   = condition.Id,
                                                          OptionalServices = OptionalServicesVisualizer.Create(context, services, book),
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Optional services for EMD issuing:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // With legacy services present, the listing is returned directly and OptionalServices
            // and Svcs are ignored. Each service line is "SsrCode PaxIndex: CommercialName",
            // followed by one line per coupon with the carrier, the date as uppercase invariant
            // ddMMM (e.g. 05MAR), the concatenated departure and arrival codes, and SsrStatus,
            // falling back to Status.
            if (data.Services?.Length > 0)
                return "\t" + string.Join("\r\n\t", data.Services.Select(s => $"{s.SsrCode} {s.PaxIndex}: {s.CommercialName}\n\t\t{string.Join("\r\n\t\t", s.Coupons.Select(cpn => $"{cpn.CarrierCode} {cpn.DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()} {cpn.DepartureCode}{cpn.ArrivalCode} {cpn.SsrStatus ?? cpn.Status}"))}"));
            var txt = new StringBuilder();
            // Without the legacy array, the visualizer prints first and any legacy Svcs entries
            // are appended after it.
            data.OptionalServices?.Print(txt);
            if (data.Svcs?.Length > 0)
            {
                foreach (var svc in data.Svcs)
                {
                    svc.Print(txt);
                }
            }
            return txt.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // The HTML view builds the same preformatted text and converts it with
            // SystemEmail.PreformattedToHtml.
            if (data.Services?.Length > 0)
                return SystemEmail.PreformattedToHtml("\t" + string.Join("\r\n\t", data.Services.Select(s => $"{s.SsrCode} {s.PaxIndex}: {s.CommercialName}\n\t\t{string.Join("\r\n\t\t", s.Coupons.Select(cpn => $"{cpn.CarrierCode} {cpn.DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()} {cpn.DepartureCode}{cpn.ArrivalCode} {cpn.SsrStatus ?? cpn.Status}"))}")));
            var txt = new StringBuilder();
            data.OptionalServices?.Print(txt, true);
            if (data.Svcs?.Length > 0)
            {
                foreach (var svc in data.Svcs)
                {
                    svc.PrintHtml(txt);
                }
            }
            return txt.ToString();
        }

        /// <summary>
        /// Same cleanup pattern as the no-services-to-issue item: OptionalServices and every Svcs
        /// entry are each cleaned, and the event is saved only when one of them changed.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (!(historyEvent.Data is Data data))
                return false;

            var changed = false;
            if (data.OptionalServices != null)
                changed = await data.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

            if (data.Svcs != null)
                foreach (var svc in data.Svcs)
                {
                    var r = await svc.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                    changed = changed || r;
                }

            return changed && await historyEvent.SaveAsync(context, ct: ct);
        }
    }

    /// <summary>
    /// History item stating that no price improvement proposals exist, either for this run or for
    /// the booking as a whole.
    /// </summary>
    public class HistoryItemNoImprovementProposals : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public bool ThisRun { get; set; }
        }

        private const int                       Id        = 7160;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemNoImprovementProposals() : base(Id, ItemClass) { }

        /// <summary>
        /// Takes the condition id directly rather than a condition object.
        /// </summary>
        public static void Record(DataContext context, Guid conditionId, bool thisRun)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                     {
                                                         ConditionId = conditionId,
                                                         ThisRun     = thisRun
                                                     });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // A missing payload compares as not true, so it falls back to the booking-wide
            // wording.
            return GetData<Data>(historyEvent)?.ThisRun == true ? "No price improvement proposals are detected on this run." : "No active price improvement proposals are available for this booking.";
        }
    }

    /// <summary>
    /// History item for office or user-name conditions; both condition kinds share Id 7049 and this
    /// payload.
    /// </summary>
    public class HistoryItemOfficeOrUserNameConditionValues: HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            /// <summary>
            /// At most one of OfficeUserField and OfficeField is set, depending on which Record
            /// overload was used.
            /// </summary>
            public OfficeUserFieldEnum? OfficeUserField   { get; set; }
            public OfficeFieldEnum?     OfficeField       { get; set; }
            public string[] Values            { get; set; }           // for check
            public string   Mask              { get; set; }
        }

        private const int                       Id        = 7049;
        private const WorkHistoryItemClassEnum  ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemOfficeOrUserNameConditionValues() : base(Id, ItemClass) { }

        /// <summary>
        /// Overload for OfficeOrUserNameCondition: it sets OfficeUserField and keeps the
        /// condition's Value as the Mask.
        /// </summary>
        public static void Record(DataContext context, OfficeOrUserNameCondition condition, string[] values)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId      = condition.Id,
                                                          OfficeUserField  = condition.OfficeUserField,
                                                          Mask             = condition.Value,
                                                          Values           = values
                                                      });
        }

        /// <summary>
        /// Overload for OfficeCondition: it sets OfficeField and leaves OfficeUserField null.
        /// </summary>
        public static void Record(DataContext context, OfficeCondition condition, string[] values)
        {
            FastRecord(context, Id, ItemClass, null, new Data
                                                      {
                                                          ConditionId    = condition.Id,
                                                          OfficeField    = condition.OfficeField,
                                                          Mask           = condition.Value,
                                                          Values         = values
                                                      });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Check values.";
            // The field label comes from OfficeUserField when it is set, otherwise from
            // OfficeField, and is lowercased; if neither is set the label interpolates as empty.
            // Null or empty Values switches the title to the "No values" wording.
            return data.Values == null || data.Values.Length == 0
                       ? $"No values to check the conformity of the {(!data.OfficeUserField.HasValue ? data.OfficeField?.ToHumanString().ToLowerInvariant() : data.OfficeUserField.Value.ToHumanString().ToLowerInvariant())} " +
                        $"with the \"{data.Mask}\""
                       : $"Checking the conformity of the {(!data.OfficeUserField.HasValue ? data.OfficeField?.ToHumanString().ToLowerInvariant() : data.OfficeUserField.Value.ToHumanString().ToLowerInvariant())} " +
                         $"with the \"{data.Mask}\"";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No values means no details at all rather than an empty list.
            if (data?.Values == null || data.Values.Length == 0)
                return null;
            // A single value is shown inline, and several are shown one per line separated by
            // \r\n.
            return data.Values.Length == 1
                       ? $"Checked value: {data.Values[0]}"
                       : $"Checked values:\n{string.Join("\r\n", data.Values)}";
        }
    }
}
