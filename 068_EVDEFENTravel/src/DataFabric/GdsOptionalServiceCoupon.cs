using System;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One coupon of an optional service (ancillary): the flight it is used on, the EMD and EMD
    /// coupon it was issued on, the SSR it was requested by and the coupon status.
    /// </summary>
    public class GdsOptionalServiceCoupon : FlightSegmentDescriptor
    {
        [JsonConstructor]
        private GdsOptionalServiceCoupon(string departureCode, string arrivalCode, string carrierCode, string flightNumber,
            DateTime departureDateTime, int segmentGroup, int marriageGroup, CabinClassEnum cabin, int segmentNumber,
            string brandCode, bool brandCodeMatched)
            : base(departureCode, arrivalCode, carrierCode, flightNumber, departureDateTime, segmentGroup, marriageGroup, cabin,
                segmentNumber, brandCode, brandCodeMatched)
        {
        }

        /// <summary>
        /// A coupon whose flight is given by its points, carrier, number and departure time.
        /// </summary>
        public GdsOptionalServiceCoupon(string emdNo, string emdCoupon, string serviceIndex, string segmentTattoo,
            string departure, string destination, string marketingCarrier, string flightNo, DateTime ts,
            string status, string tattoo, string statusInfo, string ssrComment, string rfiCommentText,
            GdsOptionalServiceIndicatorEnum[] serviceIndicator, EmdStatusEnum? emdStatus)
            : base(departure, destination, marketingCarrier, flightNo, ts, -1, -1, CabinClassEnum.Unspecified, -1, null, false)
        {
            SetCoupon(emdNo, emdCoupon, serviceIndex, segmentTattoo, status, tattoo, statusInfo, ssrComment, rfiCommentText,
                serviceIndicator, emdStatus);
        }

        /// <summary>
        /// A coupon used on a flight segment of the booking; without a segment the coupon has no
        /// flight.
        /// </summary>
        public GdsOptionalServiceCoupon(string emdNo, string emdCoupon, string serviceIndex, GdsFlightSegment segref,
            string status, string tattoo, string statusInfo, string ssrComment, string rfiCommentText,
            GdsOptionalServiceIndicatorEnum[] serviceIndicator, EmdStatusEnum? emdStatus)
            : base(segref)
        {
            SetCoupon(emdNo, emdCoupon, serviceIndex, segref?.Tattoo, status, tattoo, statusInfo, ssrComment, rfiCommentText,
                serviceIndicator, emdStatus);
        }

        /// <summary>
        /// A copy of the coupon, issued on the given EMD.
        /// </summary>
        public GdsOptionalServiceCoupon(GdsOptionalServiceCoupon source, string emdNo)
            : base(source)
        {
            SetCoupon(emdNo, source.EmdCoupon, source.Number, source.SegmentTattoo, source.Status, source.SsrTattoo,
                source.SsrStatus, source.SsrText, source.Description, source.ServiceIndicators, source.CouponStatus);
        }

        private void SetCoupon(string emdNo, string emdCoupon, string serviceIndex, string segmentTattoo, string status,
            string tattoo, string statusInfo, string ssrComment, string rfiCommentText,
            GdsOptionalServiceIndicatorEnum[] serviceIndicator, EmdStatusEnum? emdStatus)
        {
            EmdNo = emdNo;
            EmdCoupon = emdCoupon;
            Number = serviceIndex;
            SegmentTattoo = segmentTattoo;
            Status = status;
            SsrTattoo = tattoo;
            SsrStatus = statusInfo;
            SsrText = ssrComment;
            Description = rfiCommentText;
            ServiceIndicators = serviceIndicator ?? [];
            CouponStatus = emdStatus;
        }

        /// <summary>
        /// The EMD the coupon was issued on, if any.
        /// </summary>
        public string EmdNo { get; set; }

        /// <summary>
        /// The document (EMD) number; the same as EmdNo.
        /// </summary>
        [JsonIgnore]
        public string Document => EmdNo;

        /// <summary>
        /// The coupon number within the EMD.
        /// </summary>
        public string EmdCoupon { get; set; }

        /// <summary>
        /// The EMD coupon number as a number, for ordering; 0 when there is none.
        /// </summary>
        [JsonIgnore]
        public byte ByteNumber => byte.TryParse(EmdCoupon, out var n) ? n : (byte)0;

        /// <summary>
        /// The number of the coupon within the optional service.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// The booking's flight segment the coupon is used on.
        /// </summary>
        public string SegmentTattoo { get; set; }

        /// <summary>
        /// The status of the service on this coupon (as the GDS gives it).
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// The SSR element the service was requested by, its status and text.
        /// </summary>
        public string SsrTattoo { get; set; }

        public string SsrStatus { get; set; }

        public string SsrText { get; set; }

        /// <summary>
        /// The description of the service (its commercial name).
        /// </summary>
        public string Description { get; set; }

        public GdsOptionalServiceIndicatorEnum[] ServiceIndicators { get; set; } = [];

        /// <summary>
        /// The service indicators of the coupon (the same as ServiceIndicators).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public GdsOptionalServiceIndicatorEnum[] CouponIndicators
        {
            get => ServiceIndicators;
            set => ServiceIndicators = value ?? [];
        }

        /// <summary>
        /// The status of the EMD coupon, when the service was issued on an EMD.
        /// </summary>
        public EmdStatusEnum? CouponStatus { get; set; }

        /// <summary>
        /// The status to show: the EMD coupon status when the service was issued, else the status
        /// of the service.
        /// </summary>
        [JsonIgnore]
        public string GeneralizedStatus => CouponStatus?.ToHumanString() ?? Status;

        /// <summary>
        /// The coupon is still open (or under airport control), so its EMD may be voided.
        /// </summary>
        [JsonIgnore]
        public bool IsVoidableStatus => CouponStatus is EmdStatusEnum.Open or EmdStatusEnum.AirportControl;
    }
}
