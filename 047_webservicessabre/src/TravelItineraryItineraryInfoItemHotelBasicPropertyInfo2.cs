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
    public class TravelItineraryItineraryInfoItemHotelBasicPropertyInfo2
    {
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoAddress1 Address;

        [XmlElement("CancelPenalty")]
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoCancelPenalty1[] CancelPenalty;

        [XmlElement("ConfirmationNumber")]
        public string[] ConfirmationNumber;

        public string DirectConnect;

        [XmlArrayItem("ContactNumber", IsNullable = false)]
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoContactNumber1[] ContactNumbers;

        [XmlAttribute]
        public string ChainCode;

        [XmlAttribute]
        public string HotelCityCode;

        [XmlAttribute]
        public string HotelCode;

        [XmlAttribute]
        public string HotelName;

        [XmlAttribute]
        public string ServiceCityName;
    }
}
