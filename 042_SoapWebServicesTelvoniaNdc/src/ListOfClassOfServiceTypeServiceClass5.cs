namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class ListOfClassOfServiceTypeServiceClass5
    {

        private string codeField;

        private string marketingNameField;

        private COS_AssocType5 associationsField;

        private string refsField;

        private string listKeyField;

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

        public string MarketingName
        {
            get
            {
                return marketingNameField;
            }
            set
            {
                marketingNameField = value;
            }
        }

        public COS_AssocType5 Associations
        {
            get
            {
                return associationsField;
            }
            set
            {
                associationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return listKeyField;
            }
            set
            {
                listKeyField = value;
            }
        }
    }
}
