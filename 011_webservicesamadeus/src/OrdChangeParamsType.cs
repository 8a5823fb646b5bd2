using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrdChangeParamsType {
    public Alerts Alerts;
    [XmlArrayItem("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public string Reason;
    public OrdChangeParamsTypeRefundFOP_Preference RefundFOP_Preference;
    [XmlAttribute(DataType="token")]
    public string References;
}

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class OrdChangeParamsTypeRefundFOP_Preference {
    [XmlElement("BankAccount", typeof(BankAccount))]
    [XmlElement("CarrierCredit", typeof(bool))]
    [XmlElement("Cash", typeof(Cash))]
    [XmlElement("Check", typeof(Check))]
    [XmlElement("PaymentCard", typeof(PaymentCard))]
    [XmlElement("Voucher", typeof(Voucher))]
    public object Item;
    [XmlAttribute]
    public bool OriginalFOP_Ind;
    [XmlIgnore]
    public bool OriginalFOP_IndSpecified;
}
