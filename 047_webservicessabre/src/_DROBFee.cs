namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _DROBFee {

        public MiscMoney Amount;

        public string FeeCode;

        public bool WaivedIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaivedIndicatorSpecified;
    }
}
