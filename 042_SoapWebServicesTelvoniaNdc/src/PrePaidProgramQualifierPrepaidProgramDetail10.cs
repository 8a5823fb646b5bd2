using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetail10 {
        
        private AirlineID10 airlineIDField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificate10[] certificateField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailProgramName10 programNameField;
        
        private string programCodeField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailHolder10 holderField;
        
        public AirlineID10 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate10[] Certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        public PrePaidProgramQualifierPrepaidProgramDetailProgramName10 ProgramName {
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
        
        public PrePaidProgramQualifierPrepaidProgramDetailHolder10 Holder {
            get {
                return this.holderField;
            }
            set {
                this.holderField = value;
            }
        }
    }
}
