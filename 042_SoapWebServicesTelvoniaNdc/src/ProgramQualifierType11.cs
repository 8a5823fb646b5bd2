namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProgramQualifierType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class ProgramQualifierType11 {

        private DiscountProgramQualifier11 discountProgramQualifierField;

        private IncentiveProgramQualifier11 incentiveProgramQualifierField;

        private PrePaidProgramQualifier11 prePaidProgramQualifierField;

        private ProgramStatusQualifier11 programStatusQualifierField;

        /// <remarks/>
        public DiscountProgramQualifier11 DiscountProgramQualifier {
            get {
                return this.discountProgramQualifierField;
            }
            set {
                this.discountProgramQualifierField = value;
            }
        }

        /// <remarks/>
        public IncentiveProgramQualifier11 IncentiveProgramQualifier {
            get {
                return this.incentiveProgramQualifierField;
            }
            set {
                this.incentiveProgramQualifierField = value;
            }
        }

        /// <remarks/>
        public PrePaidProgramQualifier11 PrePaidProgramQualifier {
            get {
                return this.prePaidProgramQualifierField;
            }
            set {
                this.prePaidProgramQualifierField = value;
            }
        }

        /// <remarks/>
        public ProgramStatusQualifier11 ProgramStatusQualifier {
            get {
                return this.programStatusQualifierField;
            }
            set {
                this.programStatusQualifierField = value;
            }
        }
    }
}
