namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _SalesSummaryRS {

        public STL_HeaderRS Header;

        public _SSHeader SSHeader;

        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public _SSTransaction[] Transaction;

        [System.Xml.Serialization.XmlElementAttribute("TotalDailySales")]
        public _SSTotalDailySales[] TotalDailySales;

        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public MiscDiagnostic[] Diagnostic;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isQueryStillRunning;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string reportId;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string chunkNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string maxChunks;
    }
}
