namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    public partial class IntermediaryCoreRepType13 : ActorObjectType13
    {

        public string Name;

        public string Category;

        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact13[] Contact;

        #region Constructors
        public IntermediaryCoreRepType13()
        {
        }
        #endregion
    }
}
