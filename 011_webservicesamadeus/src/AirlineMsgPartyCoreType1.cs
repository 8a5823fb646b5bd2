namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class AirlineMsgPartyCoreType1 : AirlineCoreRepType1
    {
    }
}
