/*
 * Holds the settings and per-run working state of an action whose base is told to produce a
 * GdsIssueTicketActionAnswer. Two constructors cover two setups: one where the caller chooses
 * threshold and fare-basis behaviour with pricing enabled, and one that forces reuse of an
 * existing Pq with pricing and fare-basis changes switched off. Private fields carry flags,
 * counters and cached pricing objects that the rest of the partial class reads and updates during
 * a run. A static helper pair stores and fetches the answer in a DataContext under one fixed key.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

// ReSharper disable StringLiteralTypo

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        /// <summary>
        /// Caller-driven setup: DisablePricing is always false here, and IgnorePqDateValidity is
        /// not assigned, so it keeps its default of false.
        /// </summary>
        public IssueTicketAction(string operationalPcc, string defaultPcc, MoneyThreshold threshold, bool thresholdPerPax,
            CommissionCalculationEnum? commissionCalculation, string commission, bool allowFakeSecureFlightData,
            bool useExistsPq,  bool disableFarebasisChanges, RequestOtherTicketingModeEnum requestOtherTicketingMode,
            TimeSpan requestOtherTicketingDelay, PrintRequestEnum printRequest, bool restoreMepFop, string[] processingCarriers)
            :
            base(typeof(GdsIssueTicketActionAnswer), false, GlobalStrings.GdsIssueTicketAction_DisplayName)
        {
            OperationalPcc = operationalPcc;
            DefaultPcc = defaultPcc;
            Threshold = threshold;
            ThresholdPerPax = thresholdPerPax;
            UseExistsPq = useExistsPq;
            CommissionCalculation = commissionCalculation;
            Commission = commission;
            AllowFakeSecureFlightData = allowFakeSecureFlightData;
            DisableFarebasisChanges = disableFarebasisChanges;
            DisablePricing = false;
            RequestOtherTicketingMode = requestOtherTicketingMode;
            RequestOtherTicketingDelay = requestOtherTicketingDelay;
            PrintRequest = printRequest;
            RestoreMepFop = restoreMepFop;
            ProcessingCarriers = processingCarriers;
        }

        /// <summary>
        /// Fixed setup: UseExistsPq, DisablePricing and DisableFarebasisChanges are forced true and
        /// Threshold is null. ThresholdPerPax is never assigned, so it stays false, and
        /// processingCarriers may be omitted, leaving ProcessingCarriers null.
        /// </summary>
        public IssueTicketAction(string operationalPcc, string defaultPcc, CommissionCalculationEnum? commissionCalculation,
            string commission, bool allowFakeSecureFlightData, RequestOtherTicketingModeEnum requestOtherTicketingMode,
            TimeSpan requestOtherTicketingDelay, PrintRequestEnum printRequest, bool restoreMepFop, bool ignorePqDateValidity,
            string[] processingCarriers = null)
            :
            base(typeof(GdsIssueTicketActionAnswer), false, GlobalStrings.GdsIssueTicketAction_DisplayName)
        {
            UseExistsPq = true;
            DisablePricing = true;
            OperationalPcc = operationalPcc;
            DefaultPcc = defaultPcc;
            Threshold = null;
            CommissionCalculation = commissionCalculation;
            Commission = commission;
            AllowFakeSecureFlightData = allowFakeSecureFlightData;
            DisableFarebasisChanges = true;
            RequestOtherTicketingMode = requestOtherTicketingMode;
            RequestOtherTicketingDelay = requestOtherTicketingDelay;
            PrintRequest = printRequest;
            RestoreMepFop = restoreMepFop;
            IgnorePqDateValidity = ignorePqDateValidity;
            ProcessingCarriers = processingCarriers;
        }

        public string OperationalPcc { get; set; }
        public string DefaultPcc { get; set; }
        public MoneyThreshold Threshold { get; set; }
        public bool ThresholdPerPax { get; set; }
        public CommissionCalculationEnum? CommissionCalculation { get; set; }
        public string Commission { get; set; }
        public bool UseExistsPq { get; set; }
        public bool IgnorePqDateValidity { get; set; }
        public bool DisableFarebasisChanges { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it is false unless assigned after construction.
        /// </summary>
        public bool AllowPartialIssueOnError { get; set; }
        public bool AllowFakeSecureFlightData { get; set; }
        public bool DisablePricing { get; set; }
        public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }
        public TimeSpan RequestOtherTicketingDelay { get; set; }
        public PrintRequestEnum PrintRequest { get; set; }
        public bool RestoreMepFop { get; set; }
        public string[] ProcessingCarriers { get; set; }

        /// <summary>
        /// Both collections are created with each instance and are readonly, so their references
        /// never change, though their contents can.
        /// </summary>
        readonly List<RegistrationData> _toRegisterCreditCardPayments = new();
        readonly Dictionary<string, GdsFlightSegment[]> _infantWithWrongSsr = new();
        /// <summary>
        /// The fields below start at their defaults (null, false, 0) for each new instance; the
        /// counters begin at 0.
        /// </summary>
        GdsStoredPqBase[] _actualCosts;
        bool _partiallyCompleted;
        bool _forcedPricing;
        int _forcedPricingCount;
        bool _fullRerun;
        int _fullRunCounter;
        bool _restartPricingCycle;
        bool _zeroCommissionForced;
        bool _authCodeUsed;
        GdsPricingSolution _pricingSolution;
        GdsPricing _pricing;

        /// <summary>
        /// Always true for this action, overriding whatever the base class reports.
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// The key is the literal type name "GdsIssueTicketActionAnswer", shared with
        /// GetAnswerFromContext; writing again replaces any earlier answer under that key.
        /// </summary>
        static void SetAnswerToContext(DataContext context, GdsIssueTicketActionAnswer answer)
        {
            context[nameof(GdsIssueTicketActionAnswer)] = answer;
        }

        public static GdsIssueTicketActionAnswer GetAnswerFromContext(DataContext context)
        {
            // The as cast yields null when the stored value is null or is not a
            // GdsIssueTicketActionAnswer, so callers must handle null.
            return context[nameof(GdsIssueTicketActionAnswer)] as GdsIssueTicketActionAnswer;
        }
    }
}
