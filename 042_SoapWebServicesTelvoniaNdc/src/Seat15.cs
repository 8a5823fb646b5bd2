namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Seat", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Seat15 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas15))]
        [System.Xml.Serialization.XmlElementAttribute("SeatMetadatas", typeof(SeatMetadatas15))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
