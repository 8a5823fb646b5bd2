using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetail8 {
        
        private AirlineID8 airlineIDField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificate8[] certificateField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailProgramName8 programNameField;
        
        private string programCodeField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailHolder8 holderField;
        
        /// <remarks/>
        public AirlineID8 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate8[] Certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailProgramName8 ProgramName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramCode {
            get {
                return this.programCodeField;
            }
            set {
                this.programCodeField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetailHolder8 Holder {
            get {
                return this.holderField;
            }
            set {
                this.holderField = value;
            }
        }
    }
}
