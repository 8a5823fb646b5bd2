namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContextChangeRQ
    {
        public ContextChangeRQChangeAAA ChangeAAA;
        public ContextChangeRQChangeDuty ChangeDuty;
        public ContextChangeRQChangePartition ChangePartition;
        public ContextChangeRQOverSign OverSign;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnHostCommand;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnHostCommandSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        public ContextChangeRQ()
        {
            this.Version = "2.0.3";
        }
    }
}
