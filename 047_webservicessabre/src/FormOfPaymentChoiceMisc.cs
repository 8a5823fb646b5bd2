using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentChoice.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("FormOfPaymentChoice.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FormOfPaymentChoiceMisc
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(CheckMisc))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCardMisc))]
        [System.Xml.Serialization.XmlElementAttribute("ExchangeDoc", typeof(ExchangeDocumentMisc))]
        [System.Xml.Serialization.XmlElementAttribute("GovTransRequest", typeof(GTRMisc))]
        [System.Xml.Serialization.XmlElementAttribute("Invoice", typeof(InvoiceMisc))]
        [System.Xml.Serialization.XmlElementAttribute("PrepaidTicketAdvice", typeof(PTAMisc))]
        public object Item;
    }
}
