namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificate7 {
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber7 numberField;
        
        private string applicationField;
        
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod7 effectivePeriodField;
        
        private string refsField;
        
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber7 Number {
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
        
        public PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod7 EffectivePeriod {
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
