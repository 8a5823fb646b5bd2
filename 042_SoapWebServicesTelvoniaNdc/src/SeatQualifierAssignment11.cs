namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class SeatQualifierAssignment11 : SeatCoreType11 {
        
        private SeatAssociation11 seatAssociationField;
        
        public SeatAssociation11 SeatAssociation {
            get {
                return this.seatAssociationField;
            }
            set {
                this.seatAssociationField = value;
            }
        }
    }
}
