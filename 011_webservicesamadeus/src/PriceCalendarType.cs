using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class PriceCalendarType
    {
        public bool LeadPriceInd;

        [XmlIgnore()]
        public bool LeadPriceIndSpecified;

        public AmountType13 TotalPriceAmount;

        [XmlElement("PricedPTC")]
        public PTC_OfferParametersType2[] PricedPTC;
    }
}
