namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _StationActivity {

        public string StationNumber;

        public string StationCode;

        public System.DateTime StationOpenDtm;

        public string StationStatusCode;

        public System.DateTime StationCloseDtm;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StationCloseDtmSpecified;

        public System.DateTime OfflineFileXmitDtm;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfflineFileXmitDtmSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumDocsXmit;
    }
}
