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
    [XmlType(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("SurchargesType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class SurchargesType2 {
        
        private SurchargeType2[] surchargeField;
        
        private string amountField;
        
        [XmlElement("Surcharge")]
        public SurchargeType2[] Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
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
