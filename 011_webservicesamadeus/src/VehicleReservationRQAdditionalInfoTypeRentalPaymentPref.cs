namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQAdditionalInfoTypeRentalPaymentPref : PaymentDetailType2 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public VehicleReservationRQAdditionalInfoTypeRentalPaymentPrefType Type;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TypeSpecified;

        public VehicleReservationRQAdditionalInfoTypeRentalPaymentPref() { }
    }
}
