using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsInsuranceFopSectionFormOfPaymentSectionFormOfPayment1 {
    public string type;
    public string indicator;
    public decimal amount;
    [XmlIgnore] public bool amountSpecified;
    public string vendorCode;
    public string creditCardNumber;
    public string expiryDate;
    public string approvalCode;
    public string sourceOfApproval;
    public decimal authorisedAmount;
    [XmlIgnore] public bool authorisedAmountSpecified;
    public string addressVerification;
    public string customerAccount;
    public string extendedPayment;
    public string fopFreeText;
    public string membershipStatus;
    public string transactionInfo;
}
}
