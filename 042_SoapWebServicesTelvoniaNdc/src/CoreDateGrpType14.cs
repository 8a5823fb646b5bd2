namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CoreDateGrpType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("CoreDateGrpType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class CoreDateGrpType14 {
        
        public System.DateTime DateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
    }
}
