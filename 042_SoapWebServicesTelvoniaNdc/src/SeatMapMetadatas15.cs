namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class SeatMapMetadatas15 {
        
        private SeatMapMetadata15[] seatMapMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMapMetadata")]
        public SeatMapMetadata15[] SeatMapMetadata {
            get {
                return this.seatMapMetadataField;
            }
            set {
                this.seatMapMetadataField = value;
            }
        }
    }
}
