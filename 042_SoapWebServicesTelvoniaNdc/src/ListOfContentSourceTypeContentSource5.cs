namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class ListOfContentSourceTypeContentSource5
    {

        private string nodePathField;

        private object itemField;

        private string refsField;

        private string listKeyField;

        public string NodePath
        {
            get
            {
                return nodePathField;
            }
            set
            {
                nodePathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID5))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID5))]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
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
