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
    [XmlInclude(typeof(CartItemRefType2))]
    [XmlType(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("CartItemRefBaseType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class CartItemRefBaseType2 {
        
        private string iDField;
        
        [XmlElement(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
}
