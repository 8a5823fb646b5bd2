using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _ALAgent
    {

        public string IssuingAgentEmployeeNumber;

        public string IssuingAgentEprCity;

        public string IssuingAgentDieSine;

        public string IssuingAgentShiftStatusCode;

        public string CurrencyCode;

        public _ALAgentCashCheckTotalAmount CashCheckTotalAmount;

        public _ALAgentCreditTotalAmount CreditTotalAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _ALAgentCashCheckTotalAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string numDocs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _ALAgentCreditTotalAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string numDocs;
    }
}
