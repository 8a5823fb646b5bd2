namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountProgramType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class DiscountProgramType14
    {

        private DiscountProgramTypeAccount14 accountField;

        private DiscountProgramTypeAssocCode14 assocCodeField;

        private DiscountProgramTypeName14 nameField;

        private string refsField;

        public DiscountProgramTypeAccount14 Account
        {
            get
            {
                return this.accountField;
            }
            set
            {
                this.accountField = value;
            }
        }

        public DiscountProgramTypeAssocCode14 AssocCode
        {
            get
            {
                return this.assocCodeField;
            }
            set
            {
                this.assocCodeField = value;
            }
        }

        public DiscountProgramTypeName14 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
