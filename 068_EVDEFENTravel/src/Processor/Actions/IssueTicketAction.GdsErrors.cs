/*
 * Supports ticket issuing with two helper types and a set of error lookups. RegistrationData
 * groups tickets under one card with a running total. TicketingInfo tracks which pricing PCC is in
 * use and records the offices involved. The Get…ExtError methods sort the text of the last failed
 * GDS command into an ExtIssueTicketError category by searching per-GDS phrase lists from
 * settings. GetErrorTextSubstrings goes the other way and returns the phrase list behind a
 * category for a given GDS.
 */
using MimeKit;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Mail;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Sabre;
using VCard;
using Card = EVDEFEN.Travel.DataFabric.Card;
using GdsBooking = EVDEFEN.Travel.DataFabric.GdsBooking;
using Gds = EVDEFEN.Travel.DataFabric.Gds.Gds;
using GdsPassenger = EVDEFEN.Travel.DataFabric.GdsPassenger;
using GdsReference = EVDEFEN.Travel.DataFabric.Gds.GdsReference;
using SettingsDataContext = BrivoLio.Settings.ReadOnlyDataContext;

namespace EVDEFEN.Travel.Processor.Actions;

public partial class IssueTicketAction : GdsActionBase
{
    /// <summary>
    /// Built from a single ticket, so the list starts with that one ticket and Total starts at that
    /// ticket's total. Card and the Tickets reference can't be reassigned from outside, but the
    /// list's contents and Total are open to callers.
    /// </summary>
    private class RegistrationData
    {
        public RegistrationData(CardBase card, GdsTicket ticket)
        {
            Card = card;
            // The collection expression creates a new List holding just this ticket.
            Tickets = [ticket];
            Total = ticket.Total;
        }

        public CardBase Card { get; private set; }
        public List<GdsTicket> Tickets { get; private set; }
        public MoneyValue Total { get; set; }
    }

    /// <summary>
    /// Keeps the ticketing PCC, an ordered list of pricing PCCs with a cursor that wraps around,
    /// and the office records involved. PricingPccIndexOverflow reports whether the cursor has
    /// wrapped since the list was last set.
    /// </summary>
    private class TicketingInfo
    {
        /// <summary>
        /// Cursor into _pricingPccs, kept between 0 and Length - 1 by UseNextPricingPcc.
        /// </summary>
        private int _pricingPccIndex;

        public string? TicketingPcc { get; set; }
        public bool NeedPricing { get; set; }

        /// <summary>
        /// Holds the pricing PCCs in the order they are tried. SetPricingPccs replaces it and
        /// resets the cursor and overflow flag.
        /// </summary>
        private string[] _pricingPccs = Array.Empty<string>();

        public void SetPricingPccs(string?[] pricingPccs)
        {
            // Null entries are dropped, and OfType<string> turns the element type non-nullable.
            // For example, [null, "A", null, "B"] becomes ["A", "B"].
            _pricingPccs = pricingPccs.Where(x => x != null).OfType<string>().ToArray();
            // When no non-null PCC remains, a single null entry is used instead. GetPricingPcc
            // then falls back to TicketingPcc or the backup value, and the first UseNextPricingPcc
            // call wraps at once: the index goes to 1, which is >= 1, so it resets to 0 and sets
            // overflow.
            if (_pricingPccs.Length == 0) _pricingPccs = new string[1];
            // A new list always starts from its first entry with the overflow flag cleared.
            _pricingPccIndex = 0;
            PricingPccIndexOverflow = false;
        }

        /// <summary>
        /// Moves to the next pricing PCC. Past the end it wraps to 0 and sets
        /// PricingPccIndexOverflow, which stays true until SetPricingPccs is called again. With
        /// ["A", "B"], the index goes from 0 to 1 (B), then to 2, which is &gt;= 2, so it becomes 0
        /// with overflow true.
        /// </summary>
        public void UseNextPricingPcc()
        {
            if (++_pricingPccIndex >= _pricingPccs.Length)
            {
                _pricingPccIndex = 0;
                PricingPccIndexOverflow = true;
            }
        }

        /// <summary>
        /// Returns the current entry. A null current entry can only come from the single-null
        /// placeholder, and in that case TicketingPcc is used, then backupPcc.
        /// </summary>
        public string? GetPricingPcc(string? backupPcc) =>
            _pricingPccs[_pricingPccIndex] ?? TicketingPcc ?? backupPcc;

        public GdsOfficeInfo? TicketingOffice { get; set; }
        public GdsOfficeInfo? PqOffice { get; set; }
        public GdsOfficeInfo? DefaultOffice { get; set; }
        public GdsOfficeInfo? OperationalOffice { get; set; }
        public int PricingPccIndex => _pricingPccIndex;
        public bool PricingPccIndexOverflow { get; private set; }

        /// <summary>
        /// Gives a multi-line dump of the whole state for logging, printing "null" for the
        /// placeholder entry and for missing office IDs.
        /// </summary>
        public override string ToString() =>
            $"TicketingPcc: {TicketingPcc}\n" +
            $"NeedPricing: {NeedPricing}\n" +
            $"_pricingPccs: [{_pricingPccs.Length}]:{string.Join(";", _pricingPccs.Select(x => x ?? "null"))}\n" +
            $"_pricingPccIndex: {_pricingPccIndex}\n" +
            $"PricingPccIndexOverflow: {PricingPccIndexOverflow}\n" +
            $"TicketingOffice: {TicketingOffice?.OfficeId}\n" +
            $"PqOffice: {PqOffice?.OfficeId}\n" +
            $"DefaultOffice: {DefaultOffice?.OfficeId}\n" +
            $"OperationalOffice: {OperationalOffice?.OfficeId}";
    }

    #region Error Extsctiption

    /// <summary>
    /// Blank or null text means NoError. Otherwise each configured Worldspan phrase list is
    /// searched in a fixed order, and the first list with a phrase found anywhere in the text
    /// decides the category. If the text contains phrases from both the update-pricing and
    /// wrong-FOP lists, for example, the result is NeedToUpdatePricing. Text that matches nothing
    /// is UnspecifiedError.
    /// </summary>
    private static ExtIssueTicketError GetWorldspanExtError(string? lastCommandError)
    {
        if (string.IsNullOrWhiteSpace(lastCommandError))
            return ExtIssueTicketError.NoError;

        // IndexOf with OrdinalIgnoreCase is a case-insensitive ordinal "contains" test, so a
        // phrase counts wherever it appears in the error text.
        if (WorldspanSettings.ResponsesUpdatePricing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.NeedToUpdatePricing;

        if (WorldspanSettings.ResponsesWrongFop.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.WrongFOP;

        if (WorldspanSettings.ResponsesInsufficientFundsOnCard.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.InsufficientFundsOnCard;

        if (WorldspanSettings.ResponsesNeedSecureFlightInfo.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.SecureFlightInfoRequired;

        if (WorldspanSettings.ResponsesNeedZeroCommission.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.ZeroCommissionRequired;

        if (WorldspanSettings.ResponsesNeedChangeIssuingCarrier.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.OtherIssuingCarrierRequired;

        // Partial ticketing is checked only after every failure category above it, so a message
        // that also holds one of those phrases is reported as that failure instead.
        if (WorldspanSettings.ResponsesPartiallyTicketed.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.PartiallyCompleted;

        // The restart check comes last, so restart phrases only decide the result when nothing
        // earlier matched.
        if (WorldspanSettings.ResponsesRestartTicketing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.RestartProcessing;

        return ExtIssueTicketError.UnspecifiedError;
    }

    /// <summary>
    /// Follows the same first-match order as the Worldspan version, then adds two categories tried
    /// after RestartProcessing: TryCreditCardAuthCode and then ItineraryProblem. Blank text is
    /// NoError, and unmatched text is UnspecifiedError.
    /// </summary>
    private static ExtIssueTicketError GetGalileoExtError(string? lastCommandError)
    {
        if (string.IsNullOrWhiteSpace(lastCommandError))
            return ExtIssueTicketError.NoError;

        if (GalileoSettings.ResponsesUpdatePricing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.NeedToUpdatePricing;

        if (GalileoSettings.ResponsesWrongFOP.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.WrongFOP;

        if (GalileoSettings.ResponsesInsufficientFundsOnCard.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.InsufficientFundsOnCard;

        if (GalileoSettings.ResponsesNeedSecureFlightInfo.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.SecureFlightInfoRequired;

        if (GalileoSettings.ResponsesNeedZeroCommission.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.ZeroCommissionRequired;

        if (GalileoSettings.ResponsesNeedChangeIssuingCarrier.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.OtherIssuingCarrierRequired;

        if (GalileoSettings.ResponsesPartialyTicketed.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.PartiallyCompleted;

        if (GalileoSettings.GalileoResponsesRestartTicketing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.RestartProcessing;

        // These two checks run after the restart check, so a message that also contains a restart
        // phrase is classified as RestartProcessing.
        if (GalileoSettings.ResponsesTryCreditCardAuthCode.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.TryCreditCardAuthCode;

        if (GalileoSettings.ResponsesItineraryProblem.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.ItineraryProblem;

        return ExtIssueTicketError.UnspecifiedError;
    }

    /// <summary>
    /// Uses the same eight categories in the same order as the Worldspan classifier, drawn from the
    /// Apollo phrase lists. Blank text is NoError, and unmatched text is UnspecifiedError.
    /// </summary>
    private static ExtIssueTicketError GetApolloExtError(string? lastCommandError)
    {
        if (string.IsNullOrWhiteSpace(lastCommandError))
            return ExtIssueTicketError.NoError;

        if (ApolloSettings.ResponsesUpdatePricing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.NeedToUpdatePricing;

        if (ApolloSettings.ResponsesWrongFOP.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.WrongFOP;

        if (ApolloSettings.ResponsesInsufficientFundsOnCard.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.InsufficientFundsOnCard;

        if (ApolloSettings.ResponsesNeedSecureFlightInfo.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.SecureFlightInfoRequired;

        if (ApolloSettings.ResponsesNeedZeroCommission.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.ZeroCommissionRequired;

        if (ApolloSettings.ResponsesNeedChangeIssuingCarrier.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.OtherIssuingCarrierRequired;

        if (ApolloSettings.ResponsesPartialyTicketed.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.PartiallyCompleted;

        if (ApolloSettings.ApolloResponsesRestartTicketing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.RestartProcessing;

        return ExtIssueTicketError.UnspecifiedError;
    }

    /// <summary>
    /// No phrases are configured for Telvonia, so any non-blank error text comes back as
    /// UnspecifiedError.
    /// </summary>
    private static ExtIssueTicketError GetTelvoniaExtError(string? lastCommandError)
    {
        if (string.IsNullOrWhiteSpace(lastCommandError))
            return ExtIssueTicketError.NoError;

        return ExtIssueTicketError.UnspecifiedError;
    }

    /// <summary>
    /// Only the update-pricing phrases are consulted. Any other non-blank text is UnspecifiedError.
    /// </summary>
    private static ExtIssueTicketError GetNDC1FExtError(string? lastCommandError)
    {
        if (string.IsNullOrWhiteSpace(lastCommandError))
            return ExtIssueTicketError.NoError;

        // Same case-insensitive substring test as the other classifiers.
        if (NDC1FSettings.ResponsesUpdatePricing.Any(s =>
                lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            return ExtIssueTicketError.NeedToUpdatePricing;

        return ExtIssueTicketError.UnspecifiedError;
    }

    /// <summary>
    /// Returns the configured phrases behind an error category for one GDS, so a caller can look
    /// for or display the text that signals that category. Any GDS without a branch here gets an
    /// empty array. Each list is copied with ToArray, so changing the result does not touch the
    /// settings.
    /// </summary>
    public static string[] GetErrorTextSubstrings(GdsEnum gds, ExtIssueTicketError error) =>
        gds switch
        {
            GdsEnum.Amadeus => GetErrorTextSubstringsAmadeus(error),
            GdsEnum.Sabre => GetErrorTextSubstringsSabre(error),
            GdsEnum.Worldspan => GetErrorTextSubstringsWorldspan(error),
            GdsEnum.Galileo => GetErrorTextSubstringsGalileo(error),
            GdsEnum.Apollo => GetErrorTextSubstringsApollo(error),
            _ => Array.Empty<string>(),
        };

    /// <summary>
    /// Covers five Amadeus categories. Every other category, including NeedToUpdatePricing and
    /// PartiallyCompleted, gives an empty array.
    /// </summary>
    private static string[] GetErrorTextSubstringsAmadeus(ExtIssueTicketError error) =>
        error switch
        {
            ExtIssueTicketError.SecureFlightInfoRequired => AmadeusSettings.AmadeusResponsesNeedSecureFlightInfo.ToArray(),
            ExtIssueTicketError.OtherIssuingCarrierRequired => AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier.ToArray(),
            ExtIssueTicketError.WrongFOP => AmadeusSettings.AmadeusResponsesWrongFOP.ToArray(),
            ExtIssueTicketError.InsufficientFundsOnCard => AmadeusSettings.AmadeusResponsesInsufficientFundsOnCard.ToArray(),
            ExtIssueTicketError.ItineraryProblem => AmadeusSettings.AmadeusResponsesItineraryProblem.ToArray(),
            _ => Array.Empty<string>(),
        };

    /// <summary>
    /// Covers six Sabre categories. ThresholdExceeded is listed on its own but returns an empty
    /// array, just like the default branch.
    /// </summary>
    private static string[] GetErrorTextSubstringsSabre(ExtIssueTicketError error) =>
        error switch
        {
            ExtIssueTicketError.SecureFlightInfoRequired => SabreSettings.SabreResponsesNeedSecureFlightInfo.ToArray(),
            ExtIssueTicketError.OtherIssuingCarrierRequired => SabreSettings.SabreResponsesNeedChangeIssuingCarrier.ToArray(),
            ExtIssueTicketError.WrongFOP => SabreSettings.SabreResponsesWrongFOP.ToArray(),
            ExtIssueTicketError.InsufficientFundsOnCard => SabreSettings.SabreResponsesInsufficientFundsOnCard.ToArray(),
            ExtIssueTicketError.NeedToUpdatePricing => SabreSettings.SabreResponsesUpdatePricing.ToArray(),
            ExtIssueTicketError.ItineraryProblem => SabreSettings.ResponsesItineraryProblem.ToArray(),
            ExtIssueTicketError.ThresholdExceeded => Array.Empty<string>(),
            _ => Array.Empty<string>(),
        };

    /// <summary>
    /// Covers six categories. RestartProcessing and ZeroCommissionRequired are recognised by
    /// GetWorldspanExtError but map to an empty array here.
    /// </summary>
    private static string[] GetErrorTextSubstringsWorldspan(ExtIssueTicketError error) =>
        error switch
        {
            ExtIssueTicketError.SecureFlightInfoRequired => WorldspanSettings.ResponsesNeedSecureFlightInfo.ToArray(),
            ExtIssueTicketError.OtherIssuingCarrierRequired => WorldspanSettings.ResponsesNeedChangeIssuingCarrier.ToArray(),
            ExtIssueTicketError.WrongFOP => WorldspanSettings.ResponsesWrongFop.ToArray(),
            ExtIssueTicketError.InsufficientFundsOnCard => WorldspanSettings.ResponsesInsufficientFundsOnCard.ToArray(),
            ExtIssueTicketError.NeedToUpdatePricing => WorldspanSettings.ResponsesUpdatePricing.ToArray(),
            ExtIssueTicketError.PartiallyCompleted => WorldspanSettings.ResponsesPartiallyTicketed.ToArray(),
            _ => Array.Empty<string>(),
        };

    /// <summary>
    /// Covers seven categories. ThresholdExceeded and UnspecifiedError are named but empty, and
    /// RestartProcessing, ZeroCommissionRequired and TryCreditCardAuthCode fall to the empty
    /// default even though GetGalileoExtError checks lists for them.
    /// </summary>
    private static string[] GetErrorTextSubstringsGalileo(ExtIssueTicketError error) =>
        error switch
        {
            ExtIssueTicketError.SecureFlightInfoRequired => GalileoSettings.ResponsesNeedSecureFlightInfo.ToArray(),
            ExtIssueTicketError.OtherIssuingCarrierRequired =>
                GalileoSettings.ResponsesNeedChangeIssuingCarrier.ToArray(),
            ExtIssueTicketError.WrongFOP => GalileoSettings.ResponsesWrongFOP.ToArray(),
            ExtIssueTicketError.InsufficientFundsOnCard =>
                GalileoSettings.ResponsesInsufficientFundsOnCard.ToArray(),
            ExtIssueTicketError.NeedToUpdatePricing => GalileoSettings.ResponsesUpdatePricing.ToArray(),
            ExtIssueTicketError.PartiallyCompleted => GalileoSettings.ResponsesPartialyTicketed.ToArray(),
            ExtIssueTicketError.ItineraryProblem => GalileoSettings.ResponsesItineraryProblem.ToArray(),
            ExtIssueTicketError.ThresholdExceeded => Array.Empty<string>(),
            ExtIssueTicketError.UnspecifiedError => Array.Empty<string>(),
            _ => Array.Empty<string>(),
        };

    /// <summary>
    /// Covers the same six categories as the Worldspan version. RestartProcessing and
    /// ZeroCommissionRequired fall to the empty default here.
    /// </summary>
    private static string[] GetErrorTextSubstringsApollo(ExtIssueTicketError error) =>
        error switch
        {
            ExtIssueTicketError.SecureFlightInfoRequired => ApolloSettings.ResponsesNeedSecureFlightInfo.ToArray(),
            ExtIssueTicketError.OtherIssuingCarrierRequired => ApolloSettings.ResponsesNeedChangeIssuingCarrier.ToArray(),
            ExtIssueTicketError.WrongFOP => ApolloSettings.ResponsesWrongFOP.ToArray(),
            ExtIssueTicketError.InsufficientFundsOnCard => ApolloSettings.ResponsesInsufficientFundsOnCard.ToArray(),
            ExtIssueTicketError.NeedToUpdatePricing => ApolloSettings.ResponsesUpdatePricing.ToArray(),
            ExtIssueTicketError.PartiallyCompleted => ApolloSettings.ResponsesPartialyTicketed.ToArray(),
            _ => Array.Empty<string>(),
        };

    #endregion
}
