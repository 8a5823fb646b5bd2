using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus;

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="V172_PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("V172_PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class V172_PaymentCardType12 {
    
    private string cardTypeField;
    
    private string cardCodeField;
    
    private V172_PaymentCardTypeCardNumber12 cardNumberField;
    
    private int issueNumberField;

    private bool issueNumberFieldSpecified;
    
    private V172_PaymentCardTypeSeriesCode12 seriesCodeField;
    
    private V172_PaymentCardTypeCardHolderName12 cardHolderNameField;
    
    private V172_PaymentCardTypeCardIssuerName12 cardIssuerNameField;
    
    private V172_PaymentCardTypeCardHolderBillingAddress12 cardHolderBillingAddressField;
    
    private V172_PaymentCardTypeMaskedCardNumber12 maskedCardNumberField;
    
    private CurrencyAmountOptType12 amountField;
    
    private V172_PaymentCardTypeSurcharge12 surchargeField;
    
    private V172_PaymentCardTypeEffectiveExpireDate12 effectiveExpireDateField;
    
    private string addressValidationField;
    
    private string tokenizedCardNumberField;
    
    private string approvalTypeField;
    
    private string refsField;
    
    private string objectKeyField;
    
    /// <remarks/>
    public string CardType {
        get {
            return this.cardTypeField;
        }
        set {
            this.cardTypeField = value;
        }
    }
    
    /// <remarks/>
    public string CardCode {
        get {
            return this.cardCodeField;
        }
        set {
            this.cardCodeField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeCardNumber12 CardNumber {
        get {
            return this.cardNumberField;
        }
        set {
            this.cardNumberField = value;
        }
    }
    
    /// <remarks/>
    public int IssueNumber {
        get {
            return this.issueNumberField;
        }
        set {
            this.issueNumberField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool IssueNumberSpecified {
        get {
            return this.issueNumberFieldSpecified;
        }
        set {
            this.issueNumberFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeSeriesCode12 SeriesCode {
        get {
            return this.seriesCodeField;
        }
        set {
            this.seriesCodeField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeCardHolderName12 CardHolderName {
        get {
            return this.cardHolderNameField;
        }
        set {
            this.cardHolderNameField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeCardIssuerName12 CardIssuerName {
        get {
            return this.cardIssuerNameField;
        }
        set {
            this.cardIssuerNameField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeCardHolderBillingAddress12 CardHolderBillingAddress {
        get {
            return this.cardHolderBillingAddressField;
        }
        set {
            this.cardHolderBillingAddressField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeMaskedCardNumber12 MaskedCardNumber {
        get {
            return this.maskedCardNumberField;
        }
        set {
            this.maskedCardNumberField = value;
        }
    }
    
    /// <remarks/>
    public CurrencyAmountOptType12 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeSurcharge12 Surcharge {
        get {
            return this.surchargeField;
        }
        set {
            this.surchargeField = value;
        }
    }
    
    /// <remarks/>
    public V172_PaymentCardTypeEffectiveExpireDate12 EffectiveExpireDate {
        get {
            return this.effectiveExpireDateField;
        }
        set {
            this.effectiveExpireDateField = value;
        }
    }
    
    /// <remarks/>
    public string AddressValidation {
        get {
            return this.addressValidationField;
        }
        set {
            this.addressValidationField = value;
        }
    }
    
    /// <remarks/>
    public string TokenizedCardNumber {
        get {
            return this.tokenizedCardNumberField;
        }
        set {
            this.tokenizedCardNumberField = value;
        }
    }
    
    /// <remarks/>
    public string ApprovalType {
        get {
            return this.approvalTypeField;
        }
        set {
            this.approvalTypeField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="token")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="token")]
    public string ObjectKey {
        get {
            return this.objectKeyField;
        }
        set {
            this.objectKeyField = value;
        }
    }
}
