namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CruiseBookingInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingPrice", IsNullable=false)]
        public CruiseBookingInfoTypeBookingPrice[] BookingPrices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public CruiseBookingInfoTypePayment[] PaymentSchedule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GuestPrice", IsNullable=false)]
        public CruiseBookingInfoTypeGuestPrice[] GuestPrices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolicyInfo")]
        public ParagraphType1[] PolicyInfo;
    }
}
