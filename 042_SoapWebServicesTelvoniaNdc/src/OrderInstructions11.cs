namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderInstructions", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class OrderInstructions11 : OrderInstructionType11 {
        
        private ClassOfServiceUpgrade11 classOfServiceUpgradeField;
        
        private FreeFormTextInstruction11 freeFormTextInstructionField;
        
        private string specialBookingInstructionField;
        
        public ClassOfServiceUpgrade11 ClassOfServiceUpgrade {
            get {
                return this.classOfServiceUpgradeField;
            }
            set {
                this.classOfServiceUpgradeField = value;
            }
        }
        
        public FreeFormTextInstruction11 FreeFormTextInstruction {
            get {
                return this.freeFormTextInstructionField;
            }
            set {
                this.freeFormTextInstructionField = value;
            }
        }
        
        public string SpecialBookingInstruction {
            get {
                return this.specialBookingInstructionField;
            }
            set {
                this.specialBookingInstructionField = value;
            }
        }
    }
}
