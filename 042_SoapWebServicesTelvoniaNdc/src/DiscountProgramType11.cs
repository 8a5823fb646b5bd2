namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountProgramType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class DiscountProgramType11 {

        private DiscountProgramTypeAccount11 accountField;

        private DiscountProgramTypeAssocCode11 assocCodeField;

        private DiscountProgramTypeName11 nameField;

        private string refsField;

        /// <remarks/>
        public DiscountProgramTypeAccount11 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }

        /// <remarks/>
        public DiscountProgramTypeAssocCode11 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }

        /// <remarks/>
        public DiscountProgramTypeName11 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
