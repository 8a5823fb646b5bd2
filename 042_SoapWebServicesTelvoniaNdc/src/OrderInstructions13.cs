namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderInstructions", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public partial class OrderInstructions13 : OrderInstructionType13
    {
        private ClassOfServiceUpgrade13 classOfServiceUpgradeField;

        private FreeFormTextInstruction13 freeFormTextInstructionField;

        private string specialBookingInstructionField;

        /// <remarks/>
        public ClassOfServiceUpgrade13 ClassOfServiceUpgrade
        {
            get
            {
                return this.classOfServiceUpgradeField;
            }
            set
            {
                this.classOfServiceUpgradeField = value;
            }
        }

        /// <remarks/>
        public FreeFormTextInstruction13 FreeFormTextInstruction
        {
            get
            {
                return this.freeFormTextInstructionField;
            }
            set
            {
                this.freeFormTextInstructionField = value;
            }
        }

        /// <remarks/>
        public string SpecialBookingInstruction
        {
            get
            {
                return this.specialBookingInstructionField;
            }
            set
            {
                this.specialBookingInstructionField = value;
            }
        }
    }
}
