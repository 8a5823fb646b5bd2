namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingLine.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("AccountingLine.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public class AccountingLinePNRB
{
    public string TypeIndicator;
    public string FareApplication;
    public string FormOfPaymentCode;
    public string LinkCode;
    public string AccountingVendorCode;
    public string ChargeCategoryCoded;
    public string AirlineDesignator;
    public string DocumentNumber;
    public string CommissionPercentage;
    public string CommissionAmount;
    public string Fare;
    public string BaseFare;
    public string BasePercent;
    public string TaxPercentage;
    public string TaxAmount;
    public string TaxSurchargeCode2;
    public string GSTCode;
    public string GSTAmount;
    public string GSTPercent;
    public string QSTCode;
    public string QSTAmount;
    public string QSTPercent;
    public string CreditCardNumber;
    public string TokenizedCreditCardNumber;
    public string CreditCardCode;
    public AccountingLinePNRBPassengerName PassengerName;
    public string NumberOfConjunctedDocuments;
    public string NumberOfCoupons;
    public string OriginalTicketNumber;
    public string OriginalDateOfIssue;
    public string OriginalPlaceOfIssue;
    public string FullPartialExchangeIndicator;
    public string OriginalInvoice;
    public string TarriffBasis;
    public string FreeFormText;
    public string CurrencyCode;
    public string SegmentType;
    public string SegmentNumber;
    public string TransactionInd;
    public string AccountingLineText;
    public string NetFareAmount;
    public string NetFareIndicator;

    public SpecialActionIndicatorPNRB SpecialActionIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialActionIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string index;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool opSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string elementId;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool automated;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool automatedSpecified;
}
