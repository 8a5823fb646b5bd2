namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProgramQualifierType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class ProgramQualifierType14
    {

        private DiscountProgramQualifier14 discountProgramQualifierField;

        private IncentiveProgramQualifier14 incentiveProgramQualifierField;

        private PrePaidProgramQualifier14 prePaidProgramQualifierField;

        private ProgramStatusQualifier14 programStatusQualifierField;

        public DiscountProgramQualifier14 DiscountProgramQualifier
        {
            get
            {
                return this.discountProgramQualifierField;
            }
            set
            {
                this.discountProgramQualifierField = value;
            }
        }

        public IncentiveProgramQualifier14 IncentiveProgramQualifier
        {
            get
            {
                return this.incentiveProgramQualifierField;
            }
            set
            {
                this.incentiveProgramQualifierField = value;
            }
        }

        public PrePaidProgramQualifier14 PrePaidProgramQualifier
        {
            get
            {
                return this.prePaidProgramQualifierField;
            }
            set
            {
                this.prePaidProgramQualifierField = value;
            }
        }

        public ProgramStatusQualifier14 ProgramStatusQualifier
        {
            get
            {
                return this.programStatusQualifierField;
            }
            set
            {
                this.programStatusQualifierField = value;
            }
        }
    }
}
