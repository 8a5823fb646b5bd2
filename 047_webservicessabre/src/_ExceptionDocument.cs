namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _ExceptionDocument {

        public string DocumentNumber;

        public string StationNumber;

        public string IssuingAgentEprCity;

        public string IssuingAgentDieSine;

        public System.DateTime StationOpenDtm;

        public System.DateTime ReceiveSystemDtm;

        [System.Xml.Serialization.XmlElementAttribute("DocumentAmount")]
        public _ExceptionDocumentDocumentAmount[] DocumentAmount;
    }
}
