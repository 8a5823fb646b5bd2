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
    public partial class _CCHeader
    {

        public string IssuingAgentEprCity;

        public string IssuingAgentDieSine;

        public string IssueAgentEmpNum;

        public string IssueCity;

        public string IssueStation;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ReportOpenedDate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _CCTransaction
    {

        public string DocumentType;

        public string DocumentNumber;

        public string LastConjunctiveDocumentNumber;

        public string PassengerName;

        [System.Xml.Serialization.XmlElementAttribute("CCFop")]
        public _CCFop[] CCFop;

        public string PnrLocator;

        public string TicketPrinterLniata;

        public string TicketStatusCode;

        public bool IsElectronicTicket;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsElectronicTicketSpecified;

        public bool IsManuallyAdded;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsManuallyAddedSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _CCFop
    {

        public string FopCode;

        public string CurrencyCode;

        public string CreditCardVendor;

        public string MaskedCCNumber;

        public string CreditCardExpDate;

        public MiscMoney TotalAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _CCSummary
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TransactionsIssued;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TransactionsVoided;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _CreditCardRSVendorTotalAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string creditCardVendor;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _CreditCardRSGrandTotalAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
    }
}
