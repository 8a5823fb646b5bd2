namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AncillaryPriceQuoteData", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AncillaryPriceQuoteData2
    {
        public string PriceQuoteId;

        public string ProductFeeNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        public int LrecAssociation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LrecAssociationSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceQuoteIdCompressed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceQuoteIdCompressedSpecified;
    }
}
