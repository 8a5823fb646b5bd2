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
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescripton3
    {
        [XmlArrayItem("RateDescription", IsNullable = false)]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonRateDescription1[] RateDescriptions;

        public string CancelationsPolicy;

        public string GuaranteePolicy;

        public string DespositPolicy;

        public string LateArrivalPolicy;

        [XmlArrayItem("Additional", IsNullable = false)]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonAdditional1[] Additionals;
    }
}
