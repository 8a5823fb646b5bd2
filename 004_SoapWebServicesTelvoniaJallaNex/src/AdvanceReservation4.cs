namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceReservation", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdvanceReservation4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceReservationUnit4.H)]
        public AdvanceReservationUnit4 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdvanceReservationPermitted4 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public AdvanceReservation4() {
            this.Unit = AdvanceReservationUnit4.H;
        }
    }
}
