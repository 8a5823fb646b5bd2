using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OrdChangeParamsTypeRefundFOP_Preference12
    {
        [XmlElement("BankAccount", typeof(BankAccount12))]
        [XmlElement("CarrierCredit", typeof(bool))]
        [XmlElement("Cash", typeof(Cash12))]
        [XmlElement("Check", typeof(Check12))]
        [XmlElement("PaymentCard", typeof(PaymentCard12))]
        [XmlElement("Voucher", typeof(Voucher12))]
        public object Item;
        [XmlAttribute]
        public bool OriginalFOP_Ind;
        [XmlIgnore]
        public bool OriginalFOP_IndSpecified;
    }
}
