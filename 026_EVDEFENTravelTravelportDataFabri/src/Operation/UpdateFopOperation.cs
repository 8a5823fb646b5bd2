/*
 * Replaces the form of payment that already exists under a known key in the session's provider
 * reservation. It does this by returning UniversalUpdate items in modify phase 0. The constructor
 * de-duplicates the ticket descriptors, and each remaining descriptor yields one update. That
 * update can be limited to the descriptor's segments. PrepareFop turns either a plain text FOP or
 * a payment card into the provider's form-of-payment element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class UpdateFopOperation : TravelportOperationBase
    {
        /// <summary>
        /// Holds the descriptors with duplicate segment sets removed.
        /// </summary>
        private readonly ToTicketDescriptor[] _toSetFop;
        private readonly string _fop;
        private readonly CardBase _card;
        private readonly string _previousFopKey;
        /// <summary>
        /// When true, no segment references are written, so every generated FOP applies to the
        /// whole reservation.
        /// </summary>
        private readonly bool _setOnAllSegments;
        private readonly string _creditCardAuthCode;

        #region Constructors

        /// <summary>
        /// The text is trimmed here, so " cash " still matches CASH later. A null plainFop or
        /// toSetFop throws.
        /// </summary>
        public UpdateFopOperation(string prevKey, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments)
        {
            _fop = plainFop.Trim();
            _toSetFop = toSetFop.Distinct(new ToTicketDescriptorComparer()).ToArray();
            _previousFopKey = prevKey;
            _setOnAllSegments = setOnAllSegments;
        }

        /// <summary>
        /// _fop stays null, and because _card is set, PrepareFop always takes the credit branch.
        /// </summary>
        public UpdateFopOperation(string prevKey, ToTicketDescriptor[] toSetFop, CardBase card, string creditCardAuthCode, bool setOnAllSegments)
        {
            _card = card;
            _creditCardAuthCode = creditCardAuthCode;
            _setOnAllSegments = setOnAllSegments;
            _toSetFop = toSetFop.Distinct(new ToTicketDescriptorComparer()).ToArray();
            _previousFopKey = prevKey;
        }

        #endregion

        #region TravelportOperationBase

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        /// <summary>
        /// Only phase 0 produces items, matching HasItems.
        /// </summary>
        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber,
            bool isLastOp)
        {
            if (phaseNumber != 0)
                return null;

            // vybrat příslušný PNR pro tuhle session
            var providerInfo = record.ProviderReservationInfo
                .First(pri => pri.ProviderCode == session.GDSType.ToCode());
            List<object> modifyItems = new List<object>();
            // Each distinct descriptor gets its own UniversalUpdate, and all of them target the
            // same _previousFopKey. With two descriptors, two updates are sent for one key.
            if (_toSetFop.Length != 0)
            {
                foreach (var t in _toSetFop)
                {
                    UniversalUpdate universalUpdate = new UniversalUpdate();
                    universalUpdate.Items = new object[1];

                    FormOfPayment1 fop = PrepareFop(providerInfo, session.GDSType);
                    fop.Key = _previousFopKey;
                    if (!_setOnAllSegments)
                    {
                        var tsx = t.SegmentTattoos;
                        // Each segment tattoo becomes one segment reference, in the same order as
                        // in the descriptor.
                        fop.SegmentRef = new typeGeneralReference1[tsx.Length];

                        for (int i = 0; i < tsx.Length; i++)
                        {
                            fop.SegmentRef[i] = new typeGeneralReference1() {Key = tsx[i]};
                        }

                    }
                    universalUpdate.Items[0] = fop;
                    modifyItems.Add(universalUpdate);
                }
            }
            else
            {
                // When there are no descriptors, a single update without segment references is
                // still sent.
                UniversalUpdate universalUpdate = new UniversalUpdate();
                universalUpdate.Items = new object[1];

                FormOfPayment1 fop = PrepareFop(providerInfo, session.GDSType);
                fop.Key = _previousFopKey;
                
                universalUpdate.Items[0] = fop;
                modifyItems.Add(universalUpdate);
            }

            

            return modifyItems.ToArray();
        }

        /// <summary>
        /// For plain text, CASH wins on any GDS. NONREF, MISC, CHECK and any other non-blank text
        /// have special meanings only on Sabre. On any other GDS, non-blank text is sent as the
        /// type itself, and blank text falls back to Cash.
        /// </summary>
        private FormOfPayment1 PrepareFop(ProviderReservationInfo providerInfo, GdsEnum gds)
        {
            FormOfPayment1 fop = new FormOfPayment1();
            if (_card == null)
            {
                if ("CASH".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "Cash";
                }
                else if (gds == GdsEnum.Sabre && "NONREF".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "MiscFormOfPayment";
                    fop.Item = new MiscFormOfPayment1() {Category = "NonRefundable"};
                }
                else if (gds == GdsEnum.Sabre && "MISC".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "MiscFormOfPayment";
                    fop.Item = new MiscFormOfPayment1() {Category = "Text"};
                }
                else if (gds == GdsEnum.Sabre && "CHECK".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "Check";
                }
                else if (gds == GdsEnum.Sabre && !string.IsNullOrWhiteSpace(_fop))
                {
                    // On Sabre, unrecognised text is sent as a misc FOP of category Text that
                    // carries the text.
                    fop.Type = "MiscFormOfPayment";
                    fop.Item = new MiscFormOfPayment1() {Category = "Text", Text = _fop};
                }
                else fop.Type = string.IsNullOrWhiteSpace(_fop) ? "Cash" : _fop;
            }
            else
            {
                fop.Type = "Credit";
                // Month and year are zero-padded: month 3 becomes "03" and the year is padded to
                // four digits, joined as year-month.
                fop.Item = new CreditCard1()
                {
                    Number = _card.CardNumber,
                    ExpDate = $"{_card.ExpYear:D4}-{_card.ExpMonth:D2}",
                    Type = _card.GdsCardType,
                    ApprovalCode = _creditCardAuthCode
                };
            }

            // Ties the FOP to the provider reservation chosen for the session.
            fop.ProviderReservationInfoRef = new[] {new typeFormOfPaymentPNRReference1() {Key = providerInfo.Key}};
            return fop;
        }

        #endregion
    }
}
