using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("Rules", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class Rules86
    {
        /// <remarks/>
        [XmlElement("Category")]
        public RulesCategory344[] Category;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class RulesCategory344
    {
        /// <remarks/>
        [XmlArrayItem("Text", IsNullable = false)]
        public string[] RuleText;

        /// <remarks/>
        public RulesCategoryTimeLimit86 TimeLimit;

        /// <remarks/>
        public string Allowed;

        /// <remarks/>
        [XmlArrayItem("FOP", IsNullable = false)]
        public RulesCategoryFOP86[] Payment;

        /// <remarks/>
        [XmlArrayItem("TF", IsNullable = false)]
        public RulesCategoryTF86[] TimeAndFees;

        /// <remarks/>
        [XmlAttribute]
        public string Code;

        /// <remarks/>
        [XmlAttribute]
        public string Value;

        /// <remarks/>
        [XmlAttribute]
        public string Name;

        /// <remarks/>
        [XmlAttribute]
        public string Type;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class RulesCategoryTimeLimit86
    {
        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string Hours;

        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string Minutes;

        /// <remarks/>
        [XmlAttribute]
        public string TimeStamp;

        /// <remarks/>
        [XmlAttribute]
        public string TimeZone;

        /// <remarks/>
        [XmlAttribute]
        public string Location;

        /// <remarks/>
        [XmlText]
        public string Value;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class RulesCategoryFOP86
    {
        /// <remarks/>
        [XmlAttribute]
        public string Type;

        /// <remarks/>
        [XmlAttribute]
        public string Code;

        /// <remarks/>
        [XmlAttribute]
        public string Num;

        /// <remarks/>
        [XmlAttribute]
        public string Fee;

        /// <remarks/>
        [XmlAttribute]
        public string Curr;

        /// <remarks/>
        [XmlAttribute]
        public string Excl;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class RulesCategoryTF86
    {
        /// <remarks/>
        [XmlAttribute]
        public string Window;

        /// <remarks/>
        [XmlAttribute]
        public string Days;

        /// <remarks/>
        [XmlAttribute]
        public string Hours;

        /// <remarks/>
        [XmlAttribute]
        public string Appl;

        /// <remarks/>
        [XmlAttribute]
        public string Fee;

        /// <remarks/>
        [XmlAttribute]
        public string Curr;
    }
}
