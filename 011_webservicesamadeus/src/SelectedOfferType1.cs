namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SelectedOfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class SelectedOfferType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ShoppingResponseRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedOfferItem")]
        public SelectedOfferItemType1[] SelectedOfferItem;
    }
}
