using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Xml.Serialization.XmlType(TypeName = "OrderProcessResultType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderProcessResultType8
    {

        private MarketingMessagesMarketMessage8[] marketingMessagesField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable = false)]
        public MarketingMessagesMarketMessage8[] MarketingMessages
        {
            get => marketingMessagesField;
            set => marketingMessagesField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingMessagesMarketMessage8 : DescriptionType8
    {
        private MultiAssociationType8 associationsField;

        public MultiAssociationType8 Associations
        {
            get => associationsField;
            set => associationsField = value;
        }
    }
}
