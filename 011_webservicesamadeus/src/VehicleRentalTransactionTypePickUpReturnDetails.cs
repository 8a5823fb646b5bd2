namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleRentalTransactionTypePickUpReturnDetails : VehicleRentalCoreType {
        
        [System.Xml.Serialization.XmlAttribute()]
        public VehicleRentalTransactionTypePickUpReturnDetailsExpectedActualCode ExpectedActualCode;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ExpectedActualCodeSpecified;

        public VehicleRentalTransactionTypePickUpReturnDetails() { }
    }
}
