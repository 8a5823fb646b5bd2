namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BaseTripResponseError
    {
        public BaseTripResponseErrorErrorInfo ErrorInfo;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Severity;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorMessage;
    }
}
