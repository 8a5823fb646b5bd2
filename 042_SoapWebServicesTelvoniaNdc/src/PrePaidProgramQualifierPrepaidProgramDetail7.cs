namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetail7 {
        
        private AirlineID7 airlineIDField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificate7[] certificateField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailProgramName7 programNameField;
        
        private string programCodeField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailHolder7 holderField;
        
        public AirlineID7 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate7[] Certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        public PrePaidProgramQualifierPrepaidProgramDetailProgramName7 ProgramName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
            }
        }
        
        public string ProgramCode {
            get {
                return this.programCodeField;
            }
            set {
                this.programCodeField = value;
            }
        }
        
        public PrePaidProgramQualifierPrepaidProgramDetailHolder7 Holder {
            get {
                return this.holderField;
            }
            set {
                this.holderField = value;
            }
        }
    }
}
