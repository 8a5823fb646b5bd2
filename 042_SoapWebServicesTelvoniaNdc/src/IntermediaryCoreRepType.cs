namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType15))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class IntermediaryCoreRepType15 : ActorObjectType16 {
        public string Name { get; set; }
        public string Category { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact15[] Contact { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class IntermediaryCoreRepTypeContact15 {
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact16))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact16))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact16))]
        public object Item { get; set; }
    }
}
