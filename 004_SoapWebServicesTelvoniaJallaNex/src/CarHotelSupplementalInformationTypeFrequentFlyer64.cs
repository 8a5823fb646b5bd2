namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class CarHotelSupplementalInformationTypeFrequentFlyer64 {
        
        public string FFCode;
        
        public string FFNumber;
    }
}
