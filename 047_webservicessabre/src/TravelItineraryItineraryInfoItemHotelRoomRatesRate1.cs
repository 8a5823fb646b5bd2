using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRate1
    {
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateAdditionalGuestAmounts1 AdditionalGuestAmounts;

        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescripton3 HotelRateDescripton;

        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricing1 HotelTotalPricing;

        public TravelItineraryItineraryInfoItemHotelRoomRatesRateRateAccessCodeBooked1 RateAccessCodeBooked;

        public string RateAccessCodeRequested;

        [XmlAttribute]
        public string Amount;

        [XmlAttribute]
        public string CurrencyCode;

        [XmlAttribute]
        public string DCS_AuxRateCode;

        [XmlAttribute]
        public string RoomTypeCode;
    }
}
