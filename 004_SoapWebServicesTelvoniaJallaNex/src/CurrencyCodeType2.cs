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
    [XmlType(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("CurrencyCodeType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class CurrencyCodeType2 {
        
        private string numberOfDecimalsField;
        
        private string rateField;
        
        private string rOEField;
        
        private string tableField;
        
        private string valueField;
        
        [XmlAttribute(DataType="integer")]
        public string NumberOfDecimals {
            get {
                return this.numberOfDecimalsField;
            }
            set {
                this.numberOfDecimalsField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [XmlAttribute()]
        public string ROE {
            get {
                return this.rOEField;
            }
            set {
                this.rOEField = value;
            }
        }
        
        [XmlAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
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
