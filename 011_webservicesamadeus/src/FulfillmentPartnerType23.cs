namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public partial class FulfillmentPartnerType23 : PartnerCoreRepType13
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable = false)]
        public FulfillmentPartnerTypeFulfillment13[] Fulfillments;

        #region Constructors
        public FulfillmentPartnerType23()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentLocation13
    {

        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode13))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress13))]
        public object Item;

        #region Constructors
        public FulfillmentPartnerTypeFulfillmentLocation13()
        {
        }
        #endregion
    }
}
