using System;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _AccountingHeader
    {

        public string IssuingAgentEprCity;

        public string IssuingAgentDieSine;

        public string IssueAgentEmpNum;

        public string IssueCity;

        public string IssueStation;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ReportOpenedDate;

        public System.DateTime ReportClosedDtm;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportClosedDtmSpecified;

        public bool IsReportAutoClosed;

        public string ReportClosedAgentEprCity;

        public string ReportClosedAgentDieSine;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isEtPtOptionEnabled;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isEtPtOptionEnabledSpecified;
    }
}
