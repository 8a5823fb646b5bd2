namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class SeatMetadatas15 {
        
        private SeatMetadata15[] seatMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMetadata")]
        public SeatMetadata15[] SeatMetadata {
            get {
                return this.seatMetadataField;
            }
            set {
                this.seatMetadataField = value;
            }
        }
    }
}
