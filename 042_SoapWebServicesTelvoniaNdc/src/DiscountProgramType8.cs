using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountProgramType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class DiscountProgramType8 {
        
        private DiscountProgramTypeAccount8 accountField;
        
        private DiscountProgramTypeAssocCode8 assocCodeField;
        
        private DiscountProgramTypeName8 nameField;
        
        private string refsField;
        
        /// <remarks/>
        public DiscountProgramTypeAccount8 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public DiscountProgramTypeAssocCode8 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }
        
        /// <remarks/>
        public DiscountProgramTypeName8 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
