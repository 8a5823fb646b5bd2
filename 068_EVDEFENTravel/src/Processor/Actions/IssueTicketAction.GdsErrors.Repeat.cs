/*
 * Sorts the error text from a ticketing command into ExtIssueTicketError values by matching it,
 * case-insensitively, against substring lists held in per-GDS settings. It can also go the other
 * way and return the configured substrings for a given GDS and error. Two nested helpers hold
 * ticketing state: RegistrationData groups tickets under one card with a total, and TicketingInfo
 * holds the ticketing PCC, several offices and a wrapping cursor over candidate pricing PCCs.
 * TicketingInfo needs SetPricingPccs to be called before GetPricingPcc.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Translate;
using MivoNix.Client.ControlServices;
using MivoNix.Client.Caches;
using BrivoLio.Crypto;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Messaging;
using EVDEFEN.Messaging.Gds;
using EVDEFEN.Messaging.Models;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.CfgJson;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Caches;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Galileo;
using EVDEFEN.Travel.DataFabric.OfferHunter;
using EVDEFEN.Travel.DataFabric.Storages;
using EVDEFEN.Travel.Processor.Actions.OfferTransformations;
using EVDEFEN.Travel.Processor.Actions.Ticketing;
using EVDEFEN.Travel.Processor.Apis;
using EVDEFEN.Travel.Processor.Charges;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.CosMes;
using EVDEFEN.Travel.Processor.Fees;
using EVDEFEN.Travel.Processor.PaymentCards;
using EVDEFEN.Travel.Processor.Program.OfferValidation;
using EVDEFEN.Travel.Processor.Providers;
using EVDEFEN.Travel.Processor.Queries;
using EVDEFEN.Travel.Processor.Raizu;
using EVDEFEN.Travel.Processor.Raizu.Charges;
using EVDEFEN.Travel.Processor.ValueAddedTax;
using EVDEFEN.Travel.Providers.Galileo;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.AirTkt;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.CanCelTkt;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.Fsmp;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.Fxr;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.SecureFlightPassengerData;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.WpniHe;
using EVDEFEN.Travel.Providers.IATA;
using EVDEFEN.Travel.Providers.NDC12;
using EVDEFEN.Travel.Providers.OfferHunter;
using EVDEFEN.Travel.Providers.Sabre;
using EVDEFEN.Travel.Providers.Sabre.SabreSchemas;
using EVDEFEN.Travel.Providers.Worldspan;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.AutomatedExchanges;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.IssueTicket;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.RefundQuote;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.RepriceRefund;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.RepriceRefundExchange;
using EVDEFEN.Travel.Processor.Actions.Payments;
using EVDEFEN.Travel.Processor.Api;
using EVDEFEN.Travel.Processor.Api.Amadeus;
using EVDEFEN.Travel.Processor.Api.Apollo;
using EVDEFEN.Travel.Processor.Api.IataNDC121;
using EVDEFEN.Travel.Processor.Api.NDC1F;
using EVDEFEN.Travel.Processor.Api.Sabre;
using EVDEFEN.Travel.Processor.Api.Worldspan;
using EVDEFEN.Travel.Processor.CfgJson;
using EVDEFEN.Travel.Processor.CustomizationObjects;
using EVDEFEN.Travel.Processor.Taxes;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Providers.Amadeus.TerminalResponses;
using EVDEFEN.Travel.Providers.Amadeus;
using EVDEFEN.Travel.Providers.Galileo.TerminalResponses.Retrieve;
using EVDEFEN.Travel.Providers.Sabre.API;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.IgnoreRetrieve;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.PriceDisplay;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.PricingRecord;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.SearchPricingRecords;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.Ticket;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.TicketDisplay;
using EVDEFEN.Travel.Providers.Worldspan.TerminalResponses.TransferPriceRecord;
using WSP = EVDEFEN.Travel.Providers.Worldspan;
using VCard;
using ATFQ = EVDEFEN.Travel.Providers.Amadeus.TerminalResponses.ATFQ;
using GCAR = EVDEFEN.Travel.Providers.Galileo.TerminalResponses.GCAR;
using UFCR = EVDEFEN.Travel.Providers.Galileo.TerminalResponses.UFCR;
using ATFQResponse = EVDEFEN.Travel.Providers.Amadeus.TerminalResponses.ATFQResponse;
using FXZAResponse = EVDEFEN.Travel.Providers.Amadeus.TerminalResponses.FXZAResponse;
using FXP = EVDEFEN.Travel.Messages.FXP;

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        /// <summary>
        /// Checks the Galileo lists in a fixed order and returns the error for the first list that
        /// has any entry anywhere in the text. For example, text that holds one entry from the
        /// update-pricing list and another from the wrong-FOP list gives NeedToUpdatePricing,
        /// because that list is checked first.
        /// </summary>
        private static ExtIssueTicketError GetGalileoExtError(string lastCommandError)
        {
            // Null, empty or whitespace-only text counts as no error, so callers can pass the last
            // command's error text without checking it first.
            if (string.IsNullOrWhiteSpace(lastCommandError))
                return ExtIssueTicketError.NoError;

            // The order of these checks sets precedence when text matches several lists. Moving a
            // check changes the result for such text. OrdinalIgnoreCase makes the match
            // case-insensitive and independent of culture.
            if (BrivoLio.Settings.GalileoSettings.ResponsesUpdatePricing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.NeedToUpdatePricing;

            if (BrivoLio.Settings.GalileoSettings.ResponsesWrongFOP.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.WrongFOP;

            if (BrivoLio.Settings.GalileoSettings.ResponsesInsufficientFundsOnCard.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.InsufficientFundsOnCard;

            if (BrivoLio.Settings.GalileoSettings.ResponsesNeedSecureFlightInfo.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.SecureFlightInfoRequired;

            if (BrivoLio.Settings.GalileoSettings.ResponsesNeedZeroCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ZeroCommissionRequired;

            if (BrivoLio.Settings.GalileoSettings.ResponsesNeedChangeIssuingCarrier.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.OtherIssuingCarrierRequired;

            if (BrivoLio.Settings.GalileoSettings.ResponsesPartialyTicketed.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.PartiallyCompleted;

            // Restart is chosen only when none of the earlier pricing, payment, secure-flight,
            // commission, carrier or partial-ticketing lists matched.
            if (BrivoLio.Settings.GalileoSettings.GalileoResponsesRestartTicketing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.RestartProcessing;

            // Matched after restart, so text that holds both a restart entry and an auth-code
            // entry is classed as RestartProcessing.
            if (BrivoLio.Settings.GalileoSettings.ResponsesTryCreditCardAuthCode.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.TryCreditCardAuthCode;

            if (BrivoLio.Settings.GalileoSettings.ResponsesItineraryProblem.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ItineraryProblem;

            // Reached when the text is not blank but no configured Galileo substring is found in
            // it.
            return ExtIssueTicketError.UnspecifiedError;
        }

        /// <summary>
        /// Tells only blank text from other text. Any error text at all maps to UnspecifiedError,
        /// so callers get no finer classification for this provider.
        /// </summary>
        private static ExtIssueTicketError GetTelvoniaExtError(string lastCommandError)
        {
            if (string.IsNullOrWhiteSpace(lastCommandError))
                return ExtIssueTicketError.NoError;

            return ExtIssueTicketError.UnspecifiedError;
        }

        /// <summary>
        /// Only the update-pricing list is recognised here. Every other non-blank text gives
        /// UnspecifiedError.
        /// </summary>
        private static ExtIssueTicketError GetNDC1FExtError(string lastCommandError)
        {
            if (string.IsNullOrWhiteSpace(lastCommandError))
                return ExtIssueTicketError.NoError;

            if (BrivoLio.Settings.NDC1FSettings.ResponsesUpdatePricing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.NeedToUpdatePricing;

            return ExtIssueTicketError.UnspecifiedError;
        }

        /// <summary>
        /// Does the reverse of classification by returning the configured substrings that stand for
        /// an error on the given GDS. A GDS not listed in the switch, or an error with no list for
        /// that GDS, gives an empty array, so an empty result means nothing is configured and is
        /// not a failure.
        /// </summary>
        public static string[] GetErrorTextSubstrings(GdsEnum gds, ExtIssueTicketError error)
        {
            switch (gds)
            {
                case GdsEnum.Amadeus:
                    return GetErrorTextSubstringsAmadeus(error);
                case GdsEnum.Sabre:
                    return GetErrorTextSubstringsSabre(error);
                case GdsEnum.Worldspan:
                    return GetErrorTextSubstringsWorldspan(error);
                case GdsEnum.Galileo:
                    return GetErrorTextSubstringsGalileo(error);
                case GdsEnum.Apollo:
                    return GetErrorTextSubstringsApollo(error);
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Amadeus has lists here only for secure flight, issuing carrier, wrong FOP, insufficient
        /// funds and itinerary problem. NeedToUpdatePricing and PartiallyCompleted fall to the
        /// empty default.
        /// </summary>
        private static string[] GetErrorTextSubstringsAmadeus(ExtIssueTicketError error)
        {
            switch (error)
            {
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return BrivoLio.Settings.AmadeusSettings.AmadeusResponsesNeedSecureFlightInfo.ToArray();
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return BrivoLio.Settings.AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier.ToArray();
                case ExtIssueTicketError.WrongFOP:
                    return BrivoLio.Settings.AmadeusSettings.AmadeusResponsesWrongFOP.ToArray();
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return BrivoLio.Settings.AmadeusSettings.AmadeusResponsesInsufficientFundsOnCard.ToArray();
                case ExtIssueTicketError.ItineraryProblem:
                    return BrivoLio.Settings.AmadeusSettings.AmadeusResponsesItineraryProblem.ToArray();
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Sabre adds update pricing to the Amadeus set. It has no PartiallyCompleted list here, so
        /// that error returns empty.
        /// </summary>
        private static string[] GetErrorTextSubstringsSabre(ExtIssueTicketError error)
        {
            switch (error)
            {
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return BrivoLio.Settings.SabreSettings.SabreResponsesNeedSecureFlightInfo.ToArray();
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return BrivoLio.Settings.SabreSettings.SabreResponsesNeedChangeIssuingCarrier.ToArray();
                case ExtIssueTicketError.WrongFOP:
                    return BrivoLio.Settings.SabreSettings.SabreResponsesWrongFOP.ToArray();
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return BrivoLio.Settings.SabreSettings.SabreResponsesInsufficientFundsOnCard.ToArray();
                case ExtIssueTicketError.NeedToUpdatePricing:
                    return BrivoLio.Settings.SabreSettings.SabreResponsesUpdatePricing.ToArray();
                case ExtIssueTicketError.ItineraryProblem:
                    return BrivoLio.Settings.SabreSettings.ResponsesItineraryProblem.ToArray();
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// The Worldspan settings are returned as they are, with no ToArray call, unlike the other
        /// providers. Itinerary problem is not mapped for Worldspan.
        /// </summary>
        private static string[] GetErrorTextSubstringsWorldspan(ExtIssueTicketError error)
        {
            switch (error)
            {
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesNeedSecureFlightInfo;
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesNeedChangeIssuingCarrier;
                case ExtIssueTicketError.WrongFOP:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesWrongFop;
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesInsufficientFundsOnCard;
                case ExtIssueTicketError.NeedToUpdatePricing:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesUpdatePricing;
                case ExtIssueTicketError.PartiallyCompleted:
                    return BrivoLio.Settings.WorldspanSettings.ResponsesPartiallyTicketed;
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Uses the same settings lists as GetGalileoExtError. Text classified as one of these
        /// errors therefore holds at least one of the returned substrings. ZeroCommissionRequired,
        /// RestartProcessing and TryCreditCardAuthCode are not mapped here and return empty.
        /// </summary>
        private static string[] GetErrorTextSubstringsGalileo(ExtIssueTicketError error)
        {
            switch (error)
            {
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return BrivoLio.Settings.GalileoSettings.ResponsesNeedSecureFlightInfo.ToArray();
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return BrivoLio.Settings.GalileoSettings.ResponsesNeedChangeIssuingCarrier.ToArray();
                case ExtIssueTicketError.WrongFOP:
                    return BrivoLio.Settings.GalileoSettings.ResponsesWrongFOP.ToArray();
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return BrivoLio.Settings.GalileoSettings.ResponsesInsufficientFundsOnCard.ToArray();
                case ExtIssueTicketError.NeedToUpdatePricing:
                    return BrivoLio.Settings.GalileoSettings.ResponsesUpdatePricing.ToArray();
                case ExtIssueTicketError.PartiallyCompleted:
                    return BrivoLio.Settings.GalileoSettings.ResponsesPartialyTicketed.ToArray();
                case ExtIssueTicketError.ItineraryProblem:
                    return BrivoLio.Settings.GalileoSettings.ResponsesItineraryProblem.ToArray();
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Apollo covers pricing and partial ticketing but has no itinerary-problem list, so
        /// ItineraryProblem returns empty.
        /// </summary>
        private static string[] GetErrorTextSubstringsApollo(ExtIssueTicketError error)
        {
            switch (error)
            {
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return BrivoLio.Settings.ApolloSettings.ResponsesNeedSecureFlightInfo.ToArray();
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return BrivoLio.Settings.ApolloSettings.ResponsesNeedChangeIssuingCarrier.ToArray();
                case ExtIssueTicketError.WrongFOP:
                    return BrivoLio.Settings.ApolloSettings.ResponsesWrongFOP.ToArray();
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return BrivoLio.Settings.ApolloSettings.ResponsesInsufficientFundsOnCard.ToArray();
                case ExtIssueTicketError.NeedToUpdatePricing:
                    return BrivoLio.Settings.ApolloSettings.ResponsesUpdatePricing.ToArray();
                case ExtIssueTicketError.PartiallyCompleted:
                    return BrivoLio.Settings.ApolloSettings.ResponsesPartialyTicketed.ToArray();
                default:
                    return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Starts with exactly one ticket and that ticket's total. Total has a public setter and is
        /// not recalculated when tickets are added to the list, so code that appends a ticket must
        /// also update Total.
        /// </summary>
        class RegistrationData
        {
            public RegistrationData(CardBase card, GdsTicket ticket)
            {
                Card = card;
                // The list is created here and its reference can't be swapped from outside, but
                // its contents can still be changed through Tickets.
                Tickets = new List<GdsTicket> { ticket };
                // Seeded from the first ticket. For example, a first ticket of 100 gives a Total
                // of 100 until some caller changes it.
                Total = ticket.Total;
            }

            public CardBase Card { get; private set; }

            public List<GdsTicket> Tickets { get; private set; }

            public MoneyValue Total { get; set; }
        }

        /// <summary>
        /// Holds the per-run choice of PCCs and offices. Pricing PCCs rotate through a cursor that
        /// wraps around and records when every candidate has been tried.
        /// </summary>
        class TicketingInfo
        {
            /// <summary>
            /// Cursor into _pricingPccs. Only SetPricingPccs and UseNextPricingPcc change it, and
            /// both keep it inside the array bounds.
            /// </summary>
            private int _pricingPccIndex;

            public string TicketingPcc { get; set; }

            public bool NeedPricing { get; set; }

            /// <summary>
            /// Starts as an empty array, so calling GetPricingPcc before SetPricingPccs would index
            /// past the end. SetPricingPccs always leaves at least one slot.
            /// </summary>
            private string[] _pricingPccs = Array.Empty<string>();

            public void SetPricingPccs(string[] pricingPccs)
            {
                // Null entries are dropped. For example, ["A", null, "B"] becomes ["A", "B"], so
                // any null slot left afterwards can only come from the placeholder below.
                _pricingPccs = pricingPccs.Where(x => x != null).OfType<string>().ToArray();

                // With no usable PCCs, a single null slot keeps index 0 valid and makes
                // GetPricingPcc fall back to TicketingPcc or the backup PCC.
                if (_pricingPccs.Length == 0)
                    _pricingPccs = new string[1];

                // A new list restarts the rotation and clears the overflow flag, so a caller can
                // try a fresh set of PCCs from the start.
                _pricingPccIndex = 0;

                PricingPccIndexOverflow = false;
            }

            /// <summary>
            /// Moves to the next candidate, wrapping to the first. With two PCCs, index 0 goes to 1
            /// with no overflow, then 1 goes back to 0 and overflow is set. With the single null
            /// placeholder, the first call already overflows.
            /// </summary>
            public void UseNextPricingPcc()
            {
                _pricingPccIndex++;

                if (_pricingPccIndex >= _pricingPccs.Length)
                {
                    _pricingPccIndex = 0;

                    // The flag stays set after later calls and is cleared only by SetPricingPccs.
                    // Callers can use it to see that every candidate has been tried at least once.
                    PricingPccIndexOverflow = true;
                }
            }

            /// <summary>
            /// Returns the current candidate. Only for the null placeholder does it fall back first
            /// to TicketingPcc and then to backupPcc, which may itself be null if both are unset.
            /// </summary>
            public string GetPricingPcc(string backupPcc)
            {
                return _pricingPccs[_pricingPccIndex] ?? TicketingPcc ?? backupPcc;
            }

            public GdsOfficeInfo TicketingOffice { get; set; }

            public GdsOfficeInfo PqOffice { get; set; }

            public GdsOfficeInfo DefaultOffice { get; set; }

            public GdsOfficeInfo OperationalOffice { get; set; }

            /// <summary>
            /// Read-only view of the cursor, so the position can only move through
            /// UseNextPricingPcc or SetPricingPccs.
            /// </summary>
            public int PricingPccIndex => _pricingPccIndex;

            public bool PricingPccIndexOverflow { get; private set; }

            /// <summary>
            /// Builds a multi-line diagnostic dump. Null PCC slots print as "null", and offices are
            /// shown by OfficeId, with an unset office printing as empty.
            /// </summary>
            public override string ToString()
            {
                return
                    $"TicketingPcc: {TicketingPcc}\nNeedPricing: {NeedPricing}\n_pricingPccs: [{_pricingPccs.Length}]:{string.Join(";", _pricingPccs.Select(x => x ?? "null"))}\n_pricingPccIndex: {_pricingPccIndex}\nPricingPccIndexOverflow: {PricingPccIndexOverflow}\nTicketingOffice: {TicketingOffice?.OfficeId}\nPqOffice: {PqOffice?.OfficeId}\nDefaultOffice: {DefaultOffice?.OfficeId}\nOperationalOffice: {OperationalOffice?.OfficeId}";
            }
        }
    }
}
