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
    [XmlType(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("BaseFareType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class BaseFareType2 {
        
        private FiledIn2 filedInField;
        
        private SurchargesType2 surchargesField;
        
        private string amountField;
        
        public FiledIn2 FiledIn {
            get {
                return this.filedInField;
            }
            set {
                this.filedInField = value;
            }
        }
        
        public SurchargesType2 Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        [XmlAttribute(DataType="integer")]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
}
