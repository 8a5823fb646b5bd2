/*
 * Builds the FP elements for a PNR_AddMultiElements request, from either plain FOP text or a card.
 * The two constructors fill only one of these. OnBeforeRequest creates one main FP element: CA for
 * cash, MS for other text, or CC with card details. It attaches segment references and an optional
 * passenger reference to that element. With a card and a free infant, it also adds a second FP of
 * type CA marked INF. The function type is INT when actionEnd is E and BIG otherwise.
 * WriteFopAsync sends the request and reports whether a reply was returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Amadeus;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Write a FOP (form of payment) to a PNR. 
    /// </summary>
    public class PNR_AddMultiElements_WriteFOP : PNR_AddMultiElementsFunction
    {
        /// <summary>
        /// Plain FOP text. Its constructor rejects null but accepts blank text, and blank text
        /// yields no main FP element.
        /// </summary>
        private readonly string _fop;
        /// <summary>
        /// Card for a CC payment. It is set only by the card constructor, which also sets _fop to
        /// null.
        /// </summary>
        private readonly CardBase _card;
        /// <summary>
        /// Adds the extra infant CA element, but only together with a card.
        /// </summary>
        private readonly bool _hasFreeInfant;
        /// <summary>
        /// Segment tattoos written as ST references on the main FP element. Null or empty means no
        /// ST references.
        /// </summary>
        private readonly string[] _segTattoos;
        /// <summary>
        /// Optional passenger tattoo. It always takes the last slot of the reference array.
        /// </summary>
        private readonly string _paxTattoo;
        /// <summary>
        /// Sent as the approval code on CC elements.
        /// </summary>
        private readonly string _creditCardAuthCode;
        /// <summary>
        /// When true, an MS element also carries the original FOP text as freetext. Only the
        /// plain-text constructor sets it.
        /// </summary>
        private readonly bool _addOldFop = false;

        /// <summary>
        /// Initializes a new instance of the PNR_AddMultiElements_WriteFOP class.
        /// </summary>
        /// <param name="session">An Amadeus session.</param>
        /// <param name="plainFop">A plain text string of the FOP.</param>
        /// <param name="hasFreeInfant">Whether the confirmation has a free infant.</param>
        public PNR_AddMultiElements_WriteFOP(AmadeusSession session, string plainFop, bool hasFreeInfant, string[] segTattoos, GdsActionEndEnum actionEnd = GdsActionEndEnum.None, string paxTattoo = null, bool addOldFop = false)
            : base("FOP", actionEnd == GdsActionEndEnum.E ? GdsFunctionTypeEnum.INT : GdsFunctionTypeEnum.BIG, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, GdsBookingPartEnum.None)
        {
            _fop = plainFop ?? throw new ArgumentNullException(nameof(plainFop));
            _hasFreeInfant = hasFreeInfant;
            _segTattoos = segTattoos;
            _paxTattoo = paxTattoo;
            _addOldFop = addOldFop;
        }

        /// <summary>
        /// Initializes a new instance of the PNR_AddMultiElements_WriteFOP class.
        /// </summary>
        /// <param name="session">An Amadeus session.</param>
        /// <param name="card">A virtual card.</param>
        /// <param name="creditCardAuthCode">The code for the authorised credit card.</param>
        /// <param name="hasFreeInfant">Whether the confirmation has a free infant.</param>
        /// <param name="segTattoos">Segment tattoos.</param>
        /// <param name="actionEnd">The end action for a PNR function type.</param>
        public PNR_AddMultiElements_WriteFOP(AmadeusSession session, CardBase card, string creditCardAuthCode, bool hasFreeInfant, 
            string[] segTattoos, GdsActionEndEnum actionEnd = GdsActionEndEnum.None)
            : base("FOP", actionEnd == GdsActionEndEnum.E ? GdsFunctionTypeEnum.INT : GdsFunctionTypeEnum.BIG, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, GdsBookingPartEnum.None)
        {
            // The card constructor leaves _paxTattoo and _addOldFop at their defaults, so card
            // FOPs get no PT reference and no freetext.
            _fop = null;
            _card = card ?? throw new ArgumentNullException(nameof(card));
            _creditCardAuthCode = creditCardAuthCode;
            _hasFreeInfant = hasFreeInfant;
            _segTattoos = segTattoos;
        }

        /// <summary>
        /// Called whenever the function is about to be called.
        /// </summary>
        /// <param name="req">The request to be mutated by the functor.</param>
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            var list = new List<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10>();

            // Builds a main element only when there is usable FOP text or a card. Otherwise only
            // the infant step below can add anything.
            if (!string.IsNullOrWhiteSpace(_fop) || _card != null)
            {
                PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 dm = null;
                PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 a;

                if (!string.IsNullOrWhiteSpace(_fop))
                {
                    // "cash" and "ca" match in any letter case and are sent as CA. Any other text,
                    // such as a card string, falls through to MS.
                    if (_fop.ToUpperInvariant() == "CASH" || _fop.ToUpperInvariant() == "CA")
                    {
                        a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                        {
                            elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" },
                            formOfPayment = new[]
                            {
                                new FormOfPaymentDetailsTypeI10()
                                { 
                                    identification = "CA"
                                }
                            }
                        };
                        dm = a;
                    }
                    else
                    {
                        a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                        {
                            elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" },
                            formOfPayment = new[]
                            {
                                new FormOfPaymentDetailsTypeI10()
                                { 
                                    identification = "MS"
                                }
                            }
                        };
                        dm = a;

                        if (_addOldFop)
                        {
                            dm.formOfPayment.First().freetext = _fop;
                        }
                    }
                }

                // A card replaces any element built from text, but the constructors never supply
                // both.
                if (_card != null) // new, real, card! (just quickly populate, and let the mask handle conversions etc)
                {
                    a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                    {
                        elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" },
                        formOfPayment = new[]
                        {
                            new FormOfPaymentDetailsTypeI10()
                            {
                                // Expiry is the zero-padded month followed by the year modulo 100,
                                // zero-padded. For example, month 7 with a year ending in 05 gives
                                // "0705".
                                identification = "CC",
                                creditCardCode = _card.GdsCardType,
                                accountNumber = _card.CardNumber,
                                expiryDate = $"{_card.ExpMonth:00}{(_card.ExpYear % 100):00}", // must be MMYY
                                approvalCode = _creditCardAuthCode,
                            }
                        }
                    };

                    dm = a;
                }

                // With two segment tattoos and a pax tattoo, the array gets length 3. Slots 0 and
                // 1 receive ST references, and the remaining slot is filled by the PT step below.
                if (_segTattoos != null && _segTattoos.Length > 0 && dm != null)
                {
                    dm.referenceForDataElement = new ReferencingDetailsType23[_segTattoos.Length + (_paxTattoo == null ? 0 : 1)];
                    for (int i = 0; i < _segTattoos.Length; i++)
                    {
                        dm.referenceForDataElement[i] = new ReferencingDetailsType23 { qualifier = "ST", number = _segTattoos[i] };
                    }
                }

                if (_paxTattoo != null && dm != null)
                {
                    // With no segment tattoos, a single-slot array holds only the PT reference.
                    if (dm.referenceForDataElement == null) dm.referenceForDataElement = new ReferencingDetailsType23[1];
                    // Index ^1 targets the slot reserved when the array was sized, so the PT
                    // reference always follows the ST entries.
                    dm.referenceForDataElement[^1] = new ReferencingDetailsType23 { qualifier = "PT", number = _paxTattoo };
                }

                if (dm != null) list.Add(dm);
            }

            // This extra element is tied to the card path. A plain-text FOP with hasFreeInfant set
            // adds nothing here.
            if (_hasFreeInfant && _card != null)
            {
                var a = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
                {
                    elementManagementData = new ElementManagementSegmentType13() { segmentName = "FP" },
                    formOfPayment = new[]
                    {
                        new FormOfPaymentDetailsTypeI10()
                        { 
                            identification = "CA"
                        }
                    },
                    fopExtension = new[]
                    {
                        new MarketSpecificDataType2()
                        {
                            passengerType = "INF"
                        }
                    }
                };
                var infFrop = a;
                list.Add(infFrop);
            }

            // The request always gets a data elements master, with an empty element array when
            // nothing was built.
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4()
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = list.ToArray(),
            };
        }

        /// <summary>
        /// Returns true when CallAsync yields a non-null reply.
        /// </summary>
        public async Task<bool> WriteFopAsync(DataContext context, CancellationToken ct)
        {
            PNR_Reply6 reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }
}
