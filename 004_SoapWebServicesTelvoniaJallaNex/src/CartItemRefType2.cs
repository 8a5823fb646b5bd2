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
    [XmlType(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("CartItemRefType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class CartItemRefType2 : CartItemRefBaseType2 {
        
        private string nameField;
        
        private string hierarchyField;
        
        private string sourceField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Hierarchy {
            get {
                return this.hierarchyField;
            }
            set {
                this.hierarchyField = value;
            }
        }
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
