using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _AccountingTotalsByCurrency
    {

        public string CurrencyCode;

        public MiscMoney TotalAmount;

        public MiscMoney ExchangeAmount;

        public MiscMoney PrepaidAmount;

        public MiscMoney CommissionAmount;

        public MiscMoney IgnoredResidualAmount;

        public _AccountingFopLine FopLine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _AccountingFopLine
    {

        public string FopCode;

        public string CreditCardVendor;

        public MiscMoney TotalAmount;
    }
}
