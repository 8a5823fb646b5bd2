namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Seat", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class Seat11 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("SeatMetadatas", typeof(SeatMetadatas11))]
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
