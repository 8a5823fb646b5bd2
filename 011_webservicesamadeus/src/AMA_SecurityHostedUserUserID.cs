namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Security_v1")]
    public partial class AMA_SecurityHostedUserUserID
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentDutyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POS_Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;

        /// <remarks/>
        public UniqueID_Type RequestorID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }
}
