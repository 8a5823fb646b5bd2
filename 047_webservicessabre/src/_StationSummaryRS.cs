namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _StationSummaryRS {

        public STL_HeaderRS Header;

        public _StaSumHeader StaSumHeader;

        [System.Xml.Serialization.XmlElementAttribute("Sales")]
        public _StaSumSales[] Sales;

        [System.Xml.Serialization.XmlElementAttribute("Taxes")]
        public _StaSumTaxes[] Taxes;

        [System.Xml.Serialization.XmlElementAttribute("Adjustments")]
        public _StaSumAdjustments[] Adjustments;

        [System.Xml.Serialization.XmlElementAttribute("AgentReconciliation")]
        public _StaSumAgentReconciliation[] AgentReconciliation;

        [System.Xml.Serialization.XmlElementAttribute("StationReconciliation")]
        public _StaSumStationReconciliation[] StationReconciliation;

        [System.Xml.Serialization.XmlElementAttribute("ExpectedTotals")]
        public _StaSumExpectedTotals[] ExpectedTotals;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public _StationSummaryRSRemark[] Remark;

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
