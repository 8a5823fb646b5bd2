namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class BaseTripRequest
    {
        public ClientContext ClientContext;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConversationId;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Compression;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Production")]
        public string Target;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string SequenceNmbr;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string PrimaryLangID;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string AltLangID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnContent;
        public BaseTripRequest()
        {
            this.Compression = false;
            this.Target = "Production";
            this.ReturnContent = false;
        }
    }
}
