using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class PTC_QuantityType11 {
        
        private string quantityField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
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
