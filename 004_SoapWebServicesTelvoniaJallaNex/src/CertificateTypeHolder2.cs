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
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public class CertificateTypeHolder2 {
        
        private string ownerIDField;
        
        private string iATAField;
        
        private string corpIDField;
        
        private string fQTVNumberField;
        
        private string valueField;
        
        [XmlAttribute()]
        public string OwnerID {
            get {
                return this.ownerIDField;
            }
            set {
                this.ownerIDField = value;
            }
        }
        
        [XmlAttribute()]
        public string IATA {
            get {
                return this.iATAField;
            }
            set {
                this.iATAField = value;
            }
        }
        
        [XmlAttribute()]
        public string CorpID {
            get {
                return this.corpIDField;
            }
            set {
                this.corpIDField = value;
            }
        }
        
        [XmlAttribute()]
        public string FQTVNumber {
            get {
                return this.fQTVNumberField;
            }
            set {
                this.fQTVNumberField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
