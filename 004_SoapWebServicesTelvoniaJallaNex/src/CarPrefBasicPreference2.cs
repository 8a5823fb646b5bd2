namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class CarPrefBasicPreference2 {
        
        [global::System.Xml.Serialization.XmlArrayItemAttribute("CompanyCode", IsNullable=false)]
        public CarPrefBasicPreferenceCompanyCode1[] CarCompanies;
        
        public CarPrefBasicPreferenceVehicleType1 VehicleType;
        
        public SpecialInformation1 SpecialInformation;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
}
