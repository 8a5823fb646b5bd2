namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountProgramType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class DiscountProgramType7 {
        
        private DiscountProgramTypeAccount7 accountField;
        
        private DiscountProgramTypeAssocCode7 assocCodeField;
        
        private DiscountProgramTypeName7 nameField;
        
        private string refsField;
        
        public DiscountProgramTypeAccount7 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public DiscountProgramTypeAssocCode7 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }
        
        public DiscountProgramTypeName7 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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
