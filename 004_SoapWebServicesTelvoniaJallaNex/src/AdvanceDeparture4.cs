namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceDeparture", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdvanceDeparture4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceDepartureUnit4.H)]
        public AdvanceDepartureUnit4 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdvanceDeparturePermitted4 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public AdvanceDeparture4() {
            this.Unit = AdvanceDepartureUnit4.H;
        }
    }
}
