using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="KeyWordType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("KeyWordType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class KeyWordType9 {
        
        private KeyWordTypeWord9 wordField;
        
        private KeyWordTypeValue9[] valueField;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public KeyWordTypeWord9 Word {
            get {
                return this.wordField;
            }
            set {
                this.wordField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Value")]
        public KeyWordTypeValue9[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
}
