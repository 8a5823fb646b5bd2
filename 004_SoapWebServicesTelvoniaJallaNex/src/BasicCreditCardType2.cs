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
    [XmlType(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("BasicCreditCardType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class BasicCreditCardType2 {
        
        private string cCCodeField;
        
        private string cCNumberField;
        
        private BasicCreditCardTypeCCExpiration2 cCExpirationField;
        
        public string CCCode {
            get {
                return this.cCCodeField;
            }
            set {
                this.cCCodeField = value;
            }
        }
        
        public string CCNumber {
            get {
                return this.cCNumberField;
            }
            set {
                this.cCNumberField = value;
            }
        }
        
        public BasicCreditCardTypeCCExpiration2 CCExpiration {
            get {
                return this.cCExpirationField;
            }
            set {
                this.cCExpirationField = value;
            }
        }
    }
}
