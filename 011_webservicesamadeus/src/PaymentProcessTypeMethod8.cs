namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class PaymentProcessTypeMethod8 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check8))]
    [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod8))]
    [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod8))]
    public object? Item;
}
