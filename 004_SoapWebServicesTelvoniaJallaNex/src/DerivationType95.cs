using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("DerivationType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class DerivationType95
    {
        [XmlElement("Account", typeof(string))]
        [XmlElement("Certificate", typeof(DerivationTypeCertificate95))]
        [XmlElement("Contract", typeof(string))]
        [XmlElement("Discount", typeof(DerivationTypeDiscount95))]
        [XmlElement("PromoCode", typeof(string))]
        [XmlElement("TourCode", typeof(DerivationTypeTourCode95))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType127[] ItemsElementName;
    }
}
