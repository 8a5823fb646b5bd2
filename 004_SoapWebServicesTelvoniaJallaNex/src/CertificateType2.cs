using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="CertificateType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("CertificateType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class CertificateType2 {
        
        private string numberField;
        
        private string issuingAirlineField;
        
        private CertificateTypeProgramName2 programNameField;
        
        private string certificateNameField;
        
        private string creditsUsedField;
        
        private CertificateTypeHolder2 holderField;
        
        private SegmentIDRef12[] segmentIDRefField;
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string IssuingAirline {
            get {
                return this.issuingAirlineField;
            }
            set {
                this.issuingAirlineField = value;
            }
        }
        
        public CertificateTypeProgramName2 ProgramName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
            }
        }
        
        public string CertificateName {
            get {
                return this.certificateNameField;
            }
            set {
                this.certificateNameField = value;
            }
        }
        
        [XmlElement(DataType="integer")]
        public string CreditsUsed {
            get {
                return this.creditsUsedField;
            }
            set {
                this.creditsUsedField = value;
            }
        }
        
        public CertificateTypeHolder2 Holder {
            get {
                return this.holderField;
            }
            set {
                this.holderField = value;
            }
        }
        
        [XmlElement("SegmentIDRef")]
        public SegmentIDRef12[] SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }
    }
}
