namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceClassType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class PriceClassType5 : IPriceClassTypeT
    {

        private string nameField;

        private string codeField;

        private Description5[] descriptionsField;

        private FareBasisCode5 fareBasisCodeField;

        private ClassOfService6[] classOfServiceField;

        private string displayOrderField;

        private string priceClassIDField;

        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description5[] Descriptions
        {
            get
            {
                return descriptionsField;
            }
            set
            {
                descriptionsField = value;
            }
        }

        public FareBasisCode5 FareBasisCode
        {
            get
            {
                return fareBasisCodeField;
            }
            set
            {
                fareBasisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
        public ClassOfService6[] ClassOfService
        {
            get
            {
                return classOfServiceField;
            }
            set
            {
                classOfServiceField = value;
            }
        }

        public string DisplayOrder
        {
            get
            {
                return displayOrderField;
            }
            set
            {
                displayOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string PriceClassID
        {
            get
            {
                return priceClassIDField;
            }
            set
            {
                priceClassIDField = value;
            }
        }

        IDescriptionType[] IPriceClassTypeT.Descriptions => Descriptions;
    }
}
