using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CreditCardPayment.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[XmlRootAttribute("CreditCardPayment.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class CreditCardPaymentPNRB : PaymentPNRB {
    
    /// <remarks/>
    public string CreditCardNumber;
    
    /// <remarks/>
    public string CreditCardCode;
    
    /// <remarks/>
    public string ExpirationMonth;
    
    /// <remarks/>
    public string ExpirationYear;
    
    /// <remarks/>
    public string CSC;
    
    /// <remarks/>
    public string AirlineCode;
    
    /// <remarks/>
    public bool RequestApprovalCode;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool RequestApprovalCodeSpecified;
    
    /// <remarks/>
    [XmlElementAttribute(DataType="integer")]
    public string MonthsExtendedPayments;
    
    /// <remarks/>
    public CardHolderInfoPNRB CardHolderInfo;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ShortText;
}
