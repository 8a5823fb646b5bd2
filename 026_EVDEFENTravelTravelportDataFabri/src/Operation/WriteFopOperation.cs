/*
 * Adds a new form of payment to the session's provider reservation by returning UniversalAdd items
 * in modify phase 0. The constructor de-duplicates the ticket descriptors. Each distinct
 * descriptor yields one added FOP, which can be limited to its segments. With no descriptors, one
 * unrestricted FOP is added. PrepareFop maps either plain text or a payment card to the provider's
 * form-of-payment element. Unlike the update operation, no existing key is set.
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
    public class WriteFopOperation : TravelportOperationBase
    {
        private readonly ToTicketDescriptor[] _toSetFop;
        private readonly string _fop;
        private readonly CardBase _card;
        private string _creditCardAuthCode;
        private readonly bool _setOnAllSegments;

        #region Constructors
        /// <summary>
        /// Trims the text, so a null plainFop throws. Distinct also throws on a null toSetFop.
        /// </summary>
        public WriteFopOperation(ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments)
        {
            _setOnAllSegments = setOnAllSegments;
            _fop = plainFop.Trim();
            _toSetFop = toSetFop.Distinct(new ToTicketDescriptorComparer()).ToArray();
        }

        /// <summary>
        /// Leaves _fop null. The set _card makes PrepareFop always build a credit FOP.
        /// </summary>
        public WriteFopOperation(ToTicketDescriptor[] toSetFop, CardBase card, string creditCardAuthCode, bool setOnAllSegments)
        {
            _card = card;
            _creditCardAuthCode = creditCardAuthCode;
            _setOnAllSegments = setOnAllSegments;
            _toSetFop = toSetFop.Distinct(new ToTicketDescriptorComparer()).ToArray();
        }
        #endregion

        #region TravelportOperationBase

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        /// <summary>
        /// Only phase 0 yields items, matching HasItems.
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
            // Each distinct descriptor adds a separate FOP. Three descriptors with different
            // segment sets add three FOPs.
            if (_toSetFop != null && _toSetFop.Length != 0)
            {
                foreach (var t in _toSetFop)
                {
                    FormOfPayment1 fop = PrepareFop(providerInfo, session.GDSType);

                    // When setting on all segments, the FOP carries no segment references and so
                    // covers the whole reservation.
                    if (!_setOnAllSegments)
                    {
                        var tsx = t.SegmentTattoos;
                        fop.SegmentRef = new typeGeneralReference1[tsx.Length];

                        for (int i = 0; i < tsx.Length; i++)
                        {
                            fop.SegmentRef[i] = new typeGeneralReference1() { Key = tsx[i] };
                        }

                    }

                    UniversalAdd universalAdd = new UniversalAdd {Items = new object[] {fop}};
                    modifyItems.Add(universalAdd);

                }

                
            }
            else
            {
                // An empty descriptor list still adds one FOP, with no segment references.
                FormOfPayment1 fop = PrepareFop(providerInfo, session.GDSType);
                var universalAdd = new UniversalAdd() { Items = new object[] { fop } };
                modifyItems.Add(universalAdd);
            }
            
            return modifyItems.ToArray();
        }

        /// <summary>
        /// For plain text, CASH applies on any GDS. NONREF, MISC, CHECK and other non-blank text
        /// map to Sabre-specific types only on Sabre. Elsewhere, the text becomes the type, and
        /// blank text becomes Cash.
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
                    fop.Item = new MiscFormOfPayment1() { Category = "NonRefundable" };
                }
                else if (gds == GdsEnum.Sabre && "MISC".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "MiscFormOfPayment";
                    fop.Item = new MiscFormOfPayment1() { Category = "Text" };
                }
                else if (gds == GdsEnum.Sabre && "CHECK".Equals(_fop, StringComparison.OrdinalIgnoreCase))
                {
                    fop.Type = "Check";
                }
                else if (gds == GdsEnum.Sabre && !string.IsNullOrWhiteSpace(_fop))
                {
                    fop.Type = "MiscFormOfPayment";
                    fop.Item = new MiscFormOfPayment1() { Category = "Text", Text = _fop };
                }
                else fop.Type = string.IsNullOrWhiteSpace(_fop) ? "Cash" : _fop;
            }
            else
            {
                fop.Type = "Credit";
                // The expiry is built as a four-digit year, a hyphen and a two-digit month, so
                // month 3 becomes "03".
                fop.Item = new CreditCard1()
                {
                    Number = _card.CardNumber,
                    ExpDate = $"{_card.ExpYear:D4}-{_card.ExpMonth:D2}",
                    Type = _card.GdsCardType,
                    ApprovalCode = _creditCardAuthCode
                };
            }

            // Links the FOP to the provider reservation found for this session.
            fop.ProviderReservationInfoRef = new[] { new typeFormOfPaymentPNRReference1() { Key = providerInfo.Key } };
            return fop;
        }

        #endregion
    }
}
