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
    [XmlInclude(typeof(SurchargeType2))]
    [XmlType(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class SurchargeTypeBasic2 {
        
        private string designatorField;
        
        private string descriptionField;
        
        private FiledCurrencyCode2 filedCurrencyCodeField;
        
        private FiledAmount2 filedAmountField;
        
        private string amountField;
        
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public FiledCurrencyCode2 FiledCurrencyCode {
            get {
                return this.filedCurrencyCodeField;
            }
            set {
                this.filedCurrencyCodeField = value;
            }
        }
        
        public FiledAmount2 FiledAmount {
            get {
                return this.filedAmountField;
            }
            set {
                this.filedAmountField = value;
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
