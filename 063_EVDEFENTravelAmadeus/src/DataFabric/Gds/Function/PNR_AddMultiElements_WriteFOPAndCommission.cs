using System;
using System.Globalization;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.Amadeus;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Write a FOP (form of payment) and commission to a PNR. 
    /// </summary>
    public class PNR_AddMultiElements_WriteFOPAndCommission : PNR_AddMultiElementsFunction
    {
        private readonly string _fop;
        private readonly string _commission;
        private readonly VirtualCard _card;
        private readonly bool _hasFreeInfant;

        /// <summary>
        /// Initializes a new instance of the PNR_AddMultiElements_WriteFOPAndCommission class.
        /// </summary>
        /// <param name="session">An Amadeus session.</param>
        /// <param name="fop">A plain text string of the FOP.</param>
        /// <param name="commission">A commission amount or percentage.</param>
        public PNR_AddMultiElements_WriteFOPAndCommission(AmadeusSession session, string fop, bool hasFreeInfant, string commission)
            : base("FOP_Commission", GdsFunctionTypeEnum.INT, session, null, GdsBookingPartEnum.None)
        {
            // Only the exact upper-case "CASH" is shortened to "CA"; anything else, including
            // "cash", is sent as the identification as it stands.
            if (fop == "CASH") _fop = "CA"; else _fop = fop;
            _commission = commission;
            _hasFreeInfant = hasFreeInfant;
        }

        /// <summary>
        /// Initializes a new instance of the PNR_AddMultiElements_WriteFOPAndCommission class.
        /// </summary>
        /// <param name="session">An Amadeus session.</param>
        /// <param name="card">A virtual card.</param>
        /// <param name="commission">A commission amount or percentage.</param>
        public PNR_AddMultiElements_WriteFOPAndCommission(AmadeusSession session, VirtualCard card, bool hasFreeInfant, string commission)
            : base("FOP_Commission", GdsFunctionTypeEnum.INT, session, null, GdsBookingPartEnum.None)
        {
            _fop = null;
            _card = card;
            _commission = commission;
            _hasFreeInfant = hasFreeInfant;
        }

        /// <summary>
        /// Called whenever the function is about to be called.
        /// </summary>
        /// <param name="req">The request to be mutated by the functor.</param>
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            var list = new System.Collections.Generic.List<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10>();

            PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 a;

            if (!string.IsNullOrWhiteSpace(_fop))
            {
                a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10();
                a.elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" };
                a.formOfPayment = new[]
                {
                    new FormOfPaymentDetailsTypeI10()
                    { 
                        identification = _fop
                    }
                };
                var dm = a;
                list.Add(dm);
            }

            // Both a text FOP and a card can produce elements, but each constructor sets only one
            // of them.
            if (_card != null) // new, real, card! (just quickly populate, and let the mask handle conversions etc)
            {
                a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10();
                a.elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" };
                a.formOfPayment = new[]
                {
                    new FormOfPaymentDetailsTypeI10()
                    {
                        identification = "CC",
                        creditCardCode = _card.GdsCardType,
                        accountNumber = _card.CardNumber,
                        expiryDate = $"{_card.ExpMonth:00}{(_card.ExpYear % 100):00}", // must be MMYY
                    }
                };
                var dm = a;
                list.Add(dm);
            }

            // Unlike WriteFOP, the infant cash element here does not depend on a card being
            // present.
            if (_hasFreeInfant)
            {
                a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10();
                a.elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" };
                a.formOfPayment = new[]
                {
                    new FormOfPaymentDetailsTypeI10()
                    { 
                        identification = "CA"
                    }
                };
                a.fopExtension = new[]
                {
                    new MarketSpecificDataType2()
                    {
                        passengerType = "INF"
                    }
                };
                var infFrop= a;
                list.Add(infFrop);
            }

            // As in WriteCommission, a lone comma is read as the decimal mark, so "12,5" is 12.5.
            // Text that does not parse is rejected with a FormatException.
            if (!string.IsNullOrWhiteSpace(_commission))
            {
                var ci = new CommissionInformationType4();
                var commission = _commission.Contains(',') && !_commission.Contains('.') ? _commission.Replace(',', '.') : _commission;

                if (_commission.EndsWith("%"))
                {
                    if (!decimal.TryParse(commission.Replace("%", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out var percentage))
                        throw new FormatException($"Invalid commission: {_commission}");
                    ci.percentage = percentage;
                    ci.percentageSpecified = true;
                }
                else
                {
                    if (!decimal.TryParse(commission, NumberStyles.Any, CultureInfo.InvariantCulture, out var percentage))
                        throw new FormatException($"Invalid commission: {_commission}");
                    ci.amount = percentage;
                    ci.amountSpecified = true;
                }

                // This FM element carries no passenger type or references, so it is not tied to
                // particular passengers or segments.
                a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                {
                    elementManagementData = new ElementManagementSegmentType13() { segmentName = "FM" },
                    commission = new CommissionElementType2 { commissionInfo = ci }
                };
                var c = a;
                list.Add(c);
            }

            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4()
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = list.ToArray(),
            };
        }
    }
}
