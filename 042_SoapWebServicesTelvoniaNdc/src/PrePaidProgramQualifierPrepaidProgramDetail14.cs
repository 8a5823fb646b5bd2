namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public class PrePaidProgramQualifierPrepaidProgramDetail14
    {

        private AirlineID14 airlineIDField;

        private PrePaidProgramQualifierPrepaidProgramDetailCertificate14[] certificateField;

        private PrePaidProgramQualifierPrepaidProgramDetailProgramName14 programNameField;

        private string programCodeField;

        private PrePaidProgramQualifierPrepaidProgramDetailHolder14 holderField;

        public AirlineID14 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate14[] Certificate
        {
            get
            {
                return this.certificateField;
            }
            set
            {
                this.certificateField = value;
            }
        }

        public PrePaidProgramQualifierPrepaidProgramDetailProgramName14 ProgramName
        {
            get
            {
                return this.programNameField;
            }
            set
            {
                this.programNameField = value;
            }
        }

        public string ProgramCode
        {
            get
            {
                return this.programCodeField;
            }
            set
            {
                this.programCodeField = value;
            }
        }

        public PrePaidProgramQualifierPrepaidProgramDetailHolder14 Holder
        {
            get
            {
                return this.holderField;
            }
            set
            {
                this.holderField = value;
            }
        }
    }
}
