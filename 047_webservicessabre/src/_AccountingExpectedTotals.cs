using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _AccountingExpectedTotals
    {

        public _AccountingExpectedTotalsCheckAmount CheckAmount;

        public _AccountingExpectedTotalsCashAmount CashAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _AccountingExpectedTotalsCheckAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _AccountingExpectedTotalsCashAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
    }

}
