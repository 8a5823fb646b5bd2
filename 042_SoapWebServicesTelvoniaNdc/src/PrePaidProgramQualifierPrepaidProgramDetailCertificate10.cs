using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificate10 {
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber10 numberField;
        
        private string applicationField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod10 effectivePeriodField;
        
        private string refsField;
        
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber10 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod10 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
