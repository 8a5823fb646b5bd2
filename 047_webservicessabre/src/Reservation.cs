namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Reservation
    {
        public string Locator;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CreateDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;
        public string RequestType;
    }
}
