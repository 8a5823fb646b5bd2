using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One price the GDS offered for a pricing (a GdsPricing row): the price of GdsPQ, kept in
    /// GdsPrice under the pricing's index and the price's tattoo.
    /// </summary>
    [DbBackendTable("GdsPrice")]
    [DataContract]
    public sealed class GdsEvaluation : GdsPQ
    {
        [JsonConstructor]
        public GdsEvaluation(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// An evaluation made from a stored quote: the same price, segments and passengers, under
        /// the quote's tattoo; the link to the quote is kept in GdsPq_Id.
        /// </summary>
        public GdsEvaluation(GdsPQ pq) :
            base(pq.CarrierCode, pq.InflictedCarrier, pq.Gds, pq.PCC, pq.Signature, pq.Created, pq.CreatedUtc, pq.PaxType, pq.PaxIndexes, pq.FlightSegmentValuedDescriptors,
                pq.BaseFare, pq.EquivFare, pq.Tax, pq.Total, pq.AlternativeTotal, pq.FeeTotal, pq.CommissionValue, pq.ObFees,
                pq.LastTicketingDate, pq.LastTicketingNote, pq.Penalties, pq.CreationCommand, pq.CardDisabled, pq.Markup, pq.MarkupTicketDesignator,
                pq.FareComponents, pq.FareCalculation, pq.CorporateCodes, pq.ForceCorporateCodesUse, pq.TourCode, pq.TourCodeType, pq.ForcedTourCode, pq.ItModifier)
        {
            Tattoo = pq.Tattoo;
            GdsPq_Id = pq.Id;
            FareQualifier = pq.FareQualifier;
            NdcReshopOfferId = pq.NdcReshopOfferId;
        }

        public GdsEvaluation(long gdsPricingId, string tattoo, GdsEnum gds, string pcc, string signature, string carrierCode, bool bIsInflictedCarrier,
            DateTime? created, DateTime? createdUtc, string paxType, IEnumerable<string> paxIndexes, IEnumerable<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors,
            MoneyValue baseFare, MoneyValue equivFare, MoneyValue tax, MoneyValue total,
            MoneyValue feeTotal = null, MoneyValue alternativeTotal = null, MoneyValue obFees = null,
            DateTime? lastTicketingDate = null, string lastTicketingNote = null, GdsPenalty[] penalties = null,
            MoneyValue markup = null, string markupTicketDesignator = null, bool? cardDisabled = null,
            IEnumerable<GdsFareComponent> fareComponents = null, string fareCalculation = null,
            IEnumerable<string> corporateCodes = null, bool forceCorporateCodesUse = false,
            string tourCode = null, string tourCodeType = null, string forcedTourCode = null, bool itModifier = false,
            GdsPricing pricing = null, DateTime? ticketByGDSDateTIme = null) :
            base(carrierCode, bIsInflictedCarrier, gds, pcc, signature, created, createdUtc, paxType, paxIndexes, flightSegmentValuedDescriptors,
                baseFare, equivFare, tax, total, alternativeTotal, feeTotal, null, obFees,
                // A ticket-by time given by the GDS stands for the last ticketing date when none was given.
                lastTicketingDate ?? ticketByGDSDateTIme, lastTicketingNote, penalties, null, cardDisabled, markup, markupTicketDesignator,
                fareComponents, fareCalculation, corporateCodes, forceCorporateCodesUse, tourCode, tourCodeType, forcedTourCode, itModifier)
        {
            // The pricing, when given, owns the evaluation and its index wins.
            GdsPricingId = pricing?.Index ?? gdsPricingId;
            Tattoo = tattoo;
        }

        /// <summary>
        /// An evaluation of an NDC offer (Sabre NDC reprice and reshop): the offer item it came from
        /// is its tattoo, made at timestamp; the base fare, the tax (the current one, else the total
        /// one) and the total are the offer's sums. The partition, the published flag and the time
        /// limit have no place in this model and are not kept.
        /// </summary>
        public GdsEvaluation(long dataFabricId, string infoSource, GdsEnum gds, string pcc, string partition, string carrier, bool isPublished,
            DateTime timeLimit, DateTime timestamp, string paxType, IEnumerable<string> paxInfo, IEnumerable<FlightSegmentValuedDescriptor> segments,
            MoneyValue totalFareAmount, MoneyValue totalTaxAmount, MoneyValue currentTaxAmount, MoneyValue totalAmount,
            DateTime? lastTicketingDate, string lastTicketingNote)
            : this(dataFabricId, infoSource, gds, pcc, null, carrier, false, null, timestamp, paxType, paxInfo, segments,
                totalFareAmount, null, currentTaxAmount ?? totalTaxAmount, totalAmount, lastTicketingDate: lastTicketingDate, lastTicketingNote: lastTicketingNote)
        {
        }

        [DataMember]
        [DbBackendColumn("PricingId", Order = -1, IsKey = true, AggregateToParentProperty = nameof(GdsPricing.Index))]
        [DbForeignKey("_pricingid", typeof(GdsPricing), nameof(GdsPricing.Index))]
        public long GdsPricingId { get; set; }

        [DataMember]
        [DbBackendColumn("Tatoo", Order = 0, IsKey = true, MaxLength = 100)]
        public override string Tattoo { get; set; }

        public override string Id
        {
            get { return GdsPricingId.ToString() + '_' + Tattoo; }
            // Expects "pricingId_tattoo"; the tattoo keeps any further underscores.
            protected set
            {
                var i = value.IndexOf('_');
                GdsPricingId = long.Parse(value.Substring(0, i));
                Tattoo = value.Substring(i + 1);
            }
        }

        /// <summary>
        /// The id of the stored quote (GdsFixedPQ) this evaluation was made from, if any.
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsPqId", Order = 1, MaxLength = 100, IsNullable = true)]
        public string GdsPq_Id { get; set; }

        /// <summary>
        /// Set when the evaluation was read from a fare mask the session prepared in the PNR.
        /// </summary>
        [DataMember]
        [DbBackendColumn("MaskPrepared", Order = 2, Default = false)]
        public bool MaskPrepared { get; set; }

        /// <summary>
        /// A note about the evaluation (an infinite-cost error, for one).
        /// </summary>
        [DataMember]
        [DbBackendColumn("Remark", Order = 3, MaxLength = 1000, IsNullable = true)]
        public string Remark { get; set; }

        /// <summary>
        /// True when the evaluation carries a real price: a known total that is not infinite.
        /// </summary>
        public bool IsOK => Total?.Amount != null && !Total.IsInfinity;

        /// <summary>
        /// True when the evaluation carries no real price (see <see cref="IsOK"/>).
        /// </summary>
        public bool IsInvalidPq() => !IsOK;

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("PricingId", GdsPricingId),
                new BackendParameter("Tatoo", Tattoo)
            };
        }
    }
}
