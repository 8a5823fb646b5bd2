using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference {

    private string numberField;

    private string typeCodeField;

    private string referenceDataField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Number {
      get {
        return this.numberField;
      }
      set {
        this.numberField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TypeCode {
      get {
        return this.typeCodeField;
      }
      set {
        this.typeCodeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReferenceData {
      get {
        return this.referenceDataField;
      }
      set {
        this.referenceDataField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoFormOfPaymentOther {

    private string trackIDField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TrackID {
      get {
        return this.trackIDField;
      }
      set {
        this.trackIDField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoService {

    private EMDInfoServiceCouponAssociation[] couponAssociationField;

    private string descriptionField;

    private string descriptionVariableField;

    private string serviceLocationField;

    private System.DateTime serviceDateField;

    private bool serviceDateFieldSpecified;

    private EMDInfoServicePrice priceField;

    private string eMDNumberField;

    private string ticketNumberField;

    [System.Xml.Serialization.XmlElementAttribute("CouponAssociation")]
    public EMDInfoServiceCouponAssociation[] CouponAssociation {
      get {
        return this.couponAssociationField;
      }
      set {
        this.couponAssociationField = value;
      }
    }

    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }

    public string DescriptionVariable {
      get {
        return this.descriptionVariableField;
      }
      set {
        this.descriptionVariableField = value;
      }
    }

    public string ServiceLocation {
      get {
        return this.serviceLocationField;
      }
      set {
        this.serviceLocationField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ServiceDate {
      get {
        return this.serviceDateField;
      }
      set {
        this.serviceDateField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ServiceDateSpecified {
      get {
        return this.serviceDateFieldSpecified;
      }
      set {
        this.serviceDateFieldSpecified = value;
      }
    }

    public EMDInfoServicePrice Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string EMDNumber {
      get {
        return this.eMDNumberField;
      }
      set {
        this.eMDNumberField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TicketNumber {
      get {
        return this.ticketNumberField;
      }
      set {
        this.ticketNumberField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoServiceCouponAssociation {

    private string ticketCouponField;

    private string eMDCouponField;

    private string associationStatusField;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TicketCoupon {
      get {
        return this.ticketCouponField;
      }
      set {
        this.ticketCouponField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string EMDCoupon {
      get {
        return this.eMDCouponField;
      }
      set {
        this.eMDCouponField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AssociationStatus {
      get {
        return this.associationStatusField;
      }
      set {
        this.associationStatusField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoServicePrice {

    private string totalField;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total {
      get {
        return this.totalField;
      }
      set {
        this.totalField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotal {

    private CurrencyCode18 currencyCodeField;

    private EMDInfoEMDTotalBaseTotal baseTotalField;

    private EMDInfoEMDTotalTaxTotal taxTotalField;

    private EMDInfoEMDTotalCommission commissionField;

    private EMDInfoEMDTotalFeeGroup feeGroupField;

    private string feeCalculationField;

    private string totalField;

    public CurrencyCode18 CurrencyCode {
      get {
        return this.currencyCodeField;
      }
      set {
        this.currencyCodeField = value;
      }
    }

    public EMDInfoEMDTotalBaseTotal BaseTotal {
      get {
        return this.baseTotalField;
      }
      set {
        this.baseTotalField = value;
      }
    }

    public EMDInfoEMDTotalTaxTotal TaxTotal {
      get {
        return this.taxTotalField;
      }
      set {
        this.taxTotalField = value;
      }
    }

    public EMDInfoEMDTotalCommission Commission {
      get {
        return this.commissionField;
      }
      set {
        this.commissionField = value;
      }
    }

    public EMDInfoEMDTotalFeeGroup FeeGroup {
      get {
        return this.feeGroupField;
      }
      set {
        this.feeGroupField = value;
      }
    }

    public string FeeCalculation {
      get {
        return this.feeCalculationField;
      }
      set {
        this.feeCalculationField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total {
      get {
        return this.totalField;
      }
      set {
        this.totalField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalBaseTotal {

    private FiledIn18 filedInField;

    private string amountField;

    public FiledIn18 FiledIn {
      get {
        return this.filedInField;
      }
      set {
        this.filedInField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalTaxTotal {

    private EMDInfoEMDTotalTaxTotalTax[] taxField;

    private string amountField;

    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public EMDInfoEMDTotalTaxTotalTax[] Tax {
      get {
        return this.taxField;
      }
      set {
        this.taxField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalTaxTotalTax {

    private string designatorField;

    private string descriptionField;

    private string amountField;

    private EMDInfoEMDTotalTaxTotalTaxRefundable refundableField;

    private bool refundableFieldSpecified;

    public string Designator {
      get {
        return this.designatorField;
      }
      set {
        this.designatorField = value;
      }
    }

    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public EMDInfoEMDTotalTaxTotalTaxRefundable Refundable {
      get {
        return this.refundableField;
      }
      set {
        this.refundableField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefundableSpecified {
      get {
        return this.refundableFieldSpecified;
      }
      set {
        this.refundableFieldSpecified = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalCommission {

    private string typeField;

    private int numberOfDecimalsField;

    private bool numberOfDecimalsFieldSpecified;

    private string amountField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int NumberOfDecimals {
      get {
        return this.numberOfDecimalsField;
      }
      set {
        this.numberOfDecimalsField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberOfDecimalsSpecified {
      get {
        return this.numberOfDecimalsFieldSpecified;
      }
      set {
        this.numberOfDecimalsFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalFeeGroup {

    private EMDInfoEMDTotalFeeGroupFee[] feeField;

    private string amountField;

    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public EMDInfoEMDTotalFeeGroupFee[] Fee {
      get {
        return this.feeField;
      }
      set {
        this.feeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class EMDInfoEMDTotalFeeGroupFee {

    private string amountField;

    private string descriptionField;

    private string[] descriptionDetailsField;

    private string serviceCodeField;

    private string subCodeField;

    private string refundableField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }

    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] DescriptionDetails {
      get {
        return this.descriptionDetailsField;
      }
      set {
        this.descriptionDetailsField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceCode {
      get {
        return this.serviceCodeField;
      }
      set {
        this.serviceCodeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode {
      get {
        return this.subCodeField;
      }
      set {
        this.subCodeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Refundable {
      get {
        return this.refundableField;
      }
      set {
        this.refundableField = value;
      }
    }
  }

  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ExemptedTaxes {
    
    private Tax[] taxField;
    
    private string amountField;
    
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public Tax[] Tax {
      get {
        return this.taxField;
      }
      set {
        this.taxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class Failure {
    
    private FailureAmount amountField;
    
    private string[] textField;
    
    private Taxes taxesField;
    
    private string totalField;
    
    private string amountField1;
    
    public FailureAmount Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
    
    public Taxes Taxes {
      get {
        return this.taxesField;
      }
      set {
        this.taxesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total {
      get {
        return this.totalField;
      }
      set {
        this.totalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
    public string Amount1 {
      get {
        return this.amountField1;
      }
      set {
        this.amountField1 = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FailureAmount {
    
    private FailureAmountUnit unitField;
    
    private bool unitFieldSpecified;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FailureAmountUnit Unit {
      get {
        return this.unitField;
      }
      set {
        this.unitField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnitSpecified {
      get {
        return this.unitFieldSpecified;
      }
      set {
        this.unitFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponent {
    
    private FiledCurrencyCode18 filedCurrencyCodeField;
    
    private CurrencyCode18 currencyCodeField;
    
    private FiledAmount18 filedAmountField;
    
    private FareComponentBaseFare baseFareField;
    
    private FareComponentDiscount[] discountField;
    
    private FareComponentMarkup[] markupField;
    
    private Taxes taxesField;
    
    private ExemptedTaxes exemptedTaxesField;
    
    private System.DateTime baseAmountGuaranteeTimeLimitField;
    
    private bool baseAmountGuaranteeTimeLimitFieldSpecified;
    
    private System.DateTime taxSummaryGuaranteeTimeLimitField;
    
    private bool taxSummaryGuaranteeTimeLimitFieldSpecified;
    
    private string fareField;
    
    private string totalField;

    private string pUField;
    
    public FiledCurrencyCode18 FiledCurrencyCode {
      get {
        return this.filedCurrencyCodeField;
      }
      set {
        this.filedCurrencyCodeField = value;
      }
    }
    
    public CurrencyCode18 CurrencyCode {
      get {
        return this.currencyCodeField;
      }
      set {
        this.currencyCodeField = value;
      }
    }
    
    public FiledAmount18 FiledAmount {
      get {
        return this.filedAmountField;
      }
      set {
        this.filedAmountField = value;
      }
    }
    
    public FareComponentBaseFare BaseFare {
      get {
        return this.baseFareField;
      }
      set {
        this.baseFareField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Discount")]
    public FareComponentDiscount[] Discount {
      get {
        return this.discountField;
      }
      set {
        this.discountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Markup")]
    public FareComponentMarkup[] Markup {
      get {
        return this.markupField;
      }
      set {
        this.markupField = value;
      }
    }
    
    public Taxes Taxes {
      get {
        return this.taxesField;
      }
      set {
        this.taxesField = value;
      }
    }
    
    public ExemptedTaxes ExemptedTaxes {
      get {
        return this.exemptedTaxesField;
      }
      set {
        this.exemptedTaxesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BaseAmountGuaranteeTimeLimitSpecified {
      get {
        return this.baseAmountGuaranteeTimeLimitFieldSpecified;
      }
      set {
        this.baseAmountGuaranteeTimeLimitFieldSpecified = value;
      }
    }
    
    public System.DateTime BaseAmountGuaranteeTimeLimit {
      get {
        return this.baseAmountGuaranteeTimeLimitField;
      }
      set {
        this.baseAmountGuaranteeTimeLimitField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxSummaryGuaranteeTimeLimitSpecified {
      get {
        return this.taxSummaryGuaranteeTimeLimitFieldSpecified;
      }
      set {
        this.taxSummaryGuaranteeTimeLimitFieldSpecified = value;
      }
    }
    
    public System.DateTime TaxSummaryGuaranteeTimeLimit {
      get {
        return this.taxSummaryGuaranteeTimeLimitField;
      }
      set {
        this.taxSummaryGuaranteeTimeLimitField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Fare {
      get {
        return this.fareField;
      }
      set {
        this.fareField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total {
      get {
        return this.totalField;
      }
      set {
        this.totalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string PU {
      get {
        return this.pUField;
      }
      set {
        this.pUField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponentBaseFare {
    
    private FareComponentBaseFareSurcharges surchargesField;
    
    private string amountField;
    
    public FareComponentBaseFareSurcharges Surcharges {
      get {
        return this.surchargesField;
      }
      set {
        this.surchargesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponentBaseFareSurcharges {
    
    private FareComponentBaseFareSurchargesSurcharge[] surchargeField;
    
    private string amountField;
    
    [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
    public FareComponentBaseFareSurchargesSurcharge[] Surcharge {
      get {
        return this.surchargeField;
      }
      set {
        this.surchargeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponentBaseFareSurchargesSurcharge {
    
    private string designatorField;
    
    private string descriptionField;
    
    private FiledCurrencyCode18 filedCurrencyCodeField;
    
    private FiledAmount18 filedAmountField;
    
    private string amountField;
    
    private string segmentField;
    
    public string Designator {
      get {
        return this.designatorField;
      }
      set {
        this.designatorField = value;
      }
    }
    
    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }
    
    public FiledCurrencyCode18 FiledCurrencyCode {
      get {
        return this.filedCurrencyCodeField;
      }
      set {
        this.filedCurrencyCodeField = value;
      }
    }
    
    public FiledAmount18 FiledAmount {
      get {
        return this.filedAmountField;
      }
      set {
        this.filedAmountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Segment {
      get {
        return this.segmentField;
      }
      set {
        this.segmentField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponentDiscount {
    
    private FareComponentDiscountType typeField;
    
    private bool typeFieldSpecified;
    
    private string codeIDField;
    
    private string reasonField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FareComponentDiscountType Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified {
      get {
        return this.typeFieldSpecified;
      }
      set {
        this.typeFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeID {
      get {
        return this.codeIDField;
      }
      set {
        this.codeIDField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Reason {
      get {
        return this.reasonField;
      }
      set {
        this.reasonField = value;
      }
    }
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FareComponentMarkup {
    
    private FareComponentMarkupType typeField;
    
    private bool typeFieldSpecified;
    
    private string codeIDField;
    
    private string reasonField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FareComponentMarkupType Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified {
      get {
        return this.typeFieldSpecified;
      }
      set {
        this.typeFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeID {
      get {
        return this.codeIDField;
      }
      set {
        this.codeIDField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Reason {
      get {
        return this.reasonField;
      }
      set {
        this.reasonField = value;
      }
    }
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class Feature {
    
    private string codeField;
    
    private CustomPrice[] customPriceField;
    
    private string[] sSRField;
    
    private string[] zenbeViaField;
    
    public string Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
    public CustomPrice[] CustomPrice {
      get {
        return this.customPriceField;
      }
      set {
        this.customPriceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SSR")]
    public string[] SSR {
      get {
        return this.sSRField;
      }
      set {
        this.sSRField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
    public string[] ZENBEVIA {
      get {
        return this.zenbeViaField;
      }
      set {
        this.zenbeViaField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FeeApplies {
    
    private FeeAppliesFailureToConfirm failureToConfirmField;
    
    private FeeAppliesCancellation cancellationField;
    
    private FeeAppliesCarrier carrierField;
    
    private FeeAppliesReplaceTicket replaceTicketField;
    
    private FeeAppliesChangeItinerary changeItineraryField;
    
    private string valueField;
    
    public FeeApplies() {
      this.failureToConfirmField = FeeAppliesFailureToConfirm.N;
      this.cancellationField = FeeAppliesCancellation.N;
      this.carrierField = FeeAppliesCarrier.N;
      this.replaceTicketField = FeeAppliesReplaceTicket.N;
      this.changeItineraryField = FeeAppliesChangeItinerary.N;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm.N)]
    public FeeAppliesFailureToConfirm FailureToConfirm {
      get {
        return this.failureToConfirmField;
      }
      set {
        this.failureToConfirmField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation.N)]
    public FeeAppliesCancellation Cancellation {
      get {
        return this.cancellationField;
      }
      set {
        this.cancellationField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier.N)]
    public FeeAppliesCarrier Carrier {
      get {
        return this.carrierField;
      }
      set {
        this.carrierField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket.N)]
    public FeeAppliesReplaceTicket ReplaceTicket {
      get {
        return this.replaceTicketField;
      }
      set {
        this.replaceTicketField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary.N)]
    public FeeAppliesChangeItinerary ChangeItinerary {
      get {
        return this.changeItineraryField;
      }
      set {
        this.changeItineraryField = value;
      }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class FlightReferences {
    
    private string airlineCodeField;
    
    private FlightNumber18 flightNumberField;
    
    private string classOfServiceField;
    
    private System.DateTime dateField;
    
    private string timeField;
    
    private string departureCodeField;
    
    private string arrivalCodeField;
    
    private System.DateTime bookingDateField;
    
    private string bookingTimeField;
    
    public string AirlineCode {
      get {
        return this.airlineCodeField;
      }
      set {
        this.airlineCodeField = value;
      }
    }
    
    public FlightNumber18 FlightNumber {
      get {
        return this.flightNumberField;
      }
      set {
        this.flightNumberField = value;
      }
    }
    
    public string ClassOfService {
      get {
        return this.classOfServiceField;
      }
      set {
        this.classOfServiceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date {
      get {
        return this.dateField;
      }
      set {
        this.dateField = value;
      }
    }
    
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    
    public string DepartureCode {
      get {
        return this.departureCodeField;
      }
      set {
        this.departureCodeField = value;
      }
    }
    
    public string ArrivalCode {
      get {
        return this.arrivalCodeField;
      }
      set {
        this.arrivalCodeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BookingDate {
      get {
        return this.bookingDateField;
      }
      set {
        this.bookingDateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTime {
      get {
        return this.bookingTimeField;
      }
      set {
        this.bookingTimeField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class Information {

    private string[] textField;

    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class Itinerary {
    
    private ItineraryTicketCoupon[] ticketCouponField;
    
    private string sourceField;
    
    private string sourceRefField;
    
    [System.Xml.Serialization.XmlElementAttribute("TicketCoupon")]
    public ItineraryTicketCoupon[] TicketCoupon {
      get {
        return this.ticketCouponField;
      }
      set {
        this.ticketCouponField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source {
      get {
        return this.sourceField;
      }
      set {
        this.sourceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef {
      get {
        return this.sourceRefField;
      }
      set {
        this.sourceRefField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCoupon {
    
    private object itemField;
    
    private string couponNumberField;
    
    private string segmentStatusField;
    
    private ItineraryTicketCouponCouponStatus couponStatusField;
    
    private bool couponStatusFieldSpecified;
    
    private System.DateTime notValidBeforeField;
    
    private bool notValidBeforeFieldSpecified;
    
    private System.DateTime notValidAfterField;
    
    private bool notValidAfterFieldSpecified;
    
    private string fareBasisCodeField;
    
    private string ticketDesignatorField;
    
    private string baggageAllowanceField;
    
    private ItineraryTicketCouponStopOverIndicator stopOverIndicatorField;
    
    private bool stopOverIndicatorFieldSpecified;
    
    private string originDestinationIDField;
    
    private ItineraryTicketCouponInvoluntaryIndicatorCode involuntaryIndicatorCodeField;
    
    private bool involuntaryIndicatorCodeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(ItineraryTicketCouponARNK))]
    [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(ItineraryTicketCouponFlight))]
    [System.Xml.Serialization.XmlElementAttribute("Open", typeof(ItineraryTicketCouponOpen))]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string CouponNumber {
      get {
        return this.couponNumberField;
      }
      set {
        this.couponNumberField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentStatus {
      get {
        return this.segmentStatusField;
      }
      set {
        this.segmentStatusField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ItineraryTicketCouponCouponStatus CouponStatus {
      get {
        return this.couponStatusField;
      }
      set {
        this.couponStatusField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CouponStatusSpecified {
      get {
        return this.couponStatusFieldSpecified;
      }
      set {
        this.couponStatusFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidBefore {
      get {
        return this.notValidBeforeField;
      }
      set {
        this.notValidBeforeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified {
      get {
        return this.notValidBeforeFieldSpecified;
      }
      set {
        this.notValidBeforeFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidAfter {
      get {
        return this.notValidAfterField;
      }
      set {
        this.notValidAfterField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified {
      get {
        return this.notValidAfterFieldSpecified;
      }
      set {
        this.notValidAfterFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBasisCode {
      get {
        return this.fareBasisCodeField;
      }
      set {
        this.fareBasisCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketDesignator {
      get {
        return this.ticketDesignatorField;
      }
      set {
        this.ticketDesignatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BaggageAllowance {
      get {
        return this.baggageAllowanceField;
      }
      set {
        this.baggageAllowanceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ItineraryTicketCouponStopOverIndicator StopOverIndicator {
      get {
        return this.stopOverIndicatorField;
      }
      set {
        this.stopOverIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StopOverIndicatorSpecified {
      get {
        return this.stopOverIndicatorFieldSpecified;
      }
      set {
        this.stopOverIndicatorFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OriginDestinationID {
      get {
        return this.originDestinationIDField;
      }
      set {
        this.originDestinationIDField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ItineraryTicketCouponInvoluntaryIndicatorCode InvoluntaryIndicatorCode {
      get {
        return this.involuntaryIndicatorCodeField;
      }
      set {
        this.involuntaryIndicatorCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InvoluntaryIndicatorCodeSpecified {
      get {
        return this.involuntaryIndicatorCodeFieldSpecified;
      }
      set {
        this.involuntaryIndicatorCodeFieldSpecified = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponARNK {
    
    private string previousArrivalField;
    
    private string nextDepartureField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreviousArrival {
      get {
        return this.previousArrivalField;
      }
      set {
        this.previousArrivalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NextDeparture {
      get {
        return this.nextDepartureField;
      }
      set {
        this.nextDepartureField = value;
      }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponFlight {
    
    private Departure18 departureField;
    
    private Arrival18 arrivalField;
    
    private Carrier3 carrierField;
    
    private OperatingCarrier2 operatingCarrierField;
    
    private OperatingCarrierDisclosure18 operatingCarrierDisclosureField;
    
    private CheckIn checkInField;
    
    private ItineraryTicketCouponFlightEquipment equipmentField;
    
    private string numberOfStopsField;
    
    private string flightDurationField;
    
    private string mealsField;
    
    private string classOfServiceField;
    
    private Cabin cabinField;
    
    private bool cabinFieldSpecified;
    
    private string[] informationField;
    
    private ElementNumber elementNumberField;
    
    private ItineraryTicketCouponFlightActionCode actionCodeField;
    
    private ElectronicTicketing1 electronicTicketingField;
    
    private bool electronicTicketingFieldSpecified;
    
    private ItineraryTicketCouponFlightStop[] stopInfoField;
    
    private string numberInPartyField;
    
    private ItineraryTicketCouponFlightStopOverIndicator stopOverIndicatorField;
    
    private bool stopOverIndicatorFieldSpecified;
    
    private string sourceField;
    
    private string sourceRefField;
    
    private ItineraryTicketCouponFlightMarriedSegment marriedSegmentField;
    
    private bool marriedSegmentFieldSpecified;
    
    private string vendorLocatorField;
    
    private ItineraryTicketCouponFlightSecureFlight secureFlightField;
    
    private bool secureFlightFieldSpecified;
    
    private System.DateTime bookingDateField;
    
    private bool bookingDateFieldSpecified;
    
    private string bookingTimeField;

    private string cnxxIndicatorField;

    public Departure18 Departure {
      get {
        return this.departureField;
      }
      set {
        this.departureField = value;
      }
    }
    
    public Arrival18 Arrival {
      get {
        return this.arrivalField;
      }
      set {
        this.arrivalField = value;
      }
    }
    
    public Carrier3 Carrier {
      get {
        return this.carrierField;
      }
      set {
        this.carrierField = value;
      }
    }
    
    public OperatingCarrier2 OperatingCarrier {
      get {
        return this.operatingCarrierField;
      }
      set {
        this.operatingCarrierField = value;
      }
    }
    
    public OperatingCarrierDisclosure18 OperatingCarrierDisclosure {
      get {
        return this.operatingCarrierDisclosureField;
      }
      set {
        this.operatingCarrierDisclosureField = value;
      }
    }
    
    public CheckIn CheckIn {
      get {
        return this.checkInField;
      }
      set {
        this.checkInField = value;
      }
    }
    
    public ItineraryTicketCouponFlightEquipment Equipment {
      get {
        return this.equipmentField;
      }
      set {
        this.equipmentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string NumberOfStops {
      get {
        return this.numberOfStopsField;
      }
      set {
        this.numberOfStopsField = value;
      }
    }
    
    public string FlightDuration {
      get {
        return this.flightDurationField;
      }
      set {
        this.flightDurationField = value;
      }
    }
    
    public string Meals {
      get {
        return this.mealsField;
      }
      set {
        this.mealsField = value;
      }
    }
    
    public string ClassOfService {
      get {
        return this.classOfServiceField;
      }
      set {
        this.classOfServiceField = value;
      }
    }
    
    public Cabin Cabin {
      get {
        return this.cabinField;
      }
      set {
        this.cabinField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CabinSpecified {
      get {
        return this.cabinFieldSpecified;
      }
      set {
        this.cabinFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
    public string[] Information {
      get {
        return this.informationField;
      }
      set {
        this.informationField = value;
      }
    }
    
    public ElementNumber ElementNumber {
      get {
        return this.elementNumberField;
      }
      set {
        this.elementNumberField = value;
      }
    }
    
    public ItineraryTicketCouponFlightActionCode ActionCode {
      get {
        return this.actionCodeField;
      }
      set {
        this.actionCodeField = value;
      }
    }
    
    public ElectronicTicketing1 ElectronicTicketing {
      get {
        return this.electronicTicketingField;
      }
      set {
        this.electronicTicketingField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElectronicTicketingSpecified {
      get {
        return this.electronicTicketingFieldSpecified;
      }
      set {
        this.electronicTicketingFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Stop", IsNullable=false)]
    public ItineraryTicketCouponFlightStop[] StopInfo {
      get {
        return this.stopInfoField;
      }
      set {
        this.stopInfoField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberInParty {
      get {
        return this.numberInPartyField;
      }
      set {
        this.numberInPartyField = value;
      }
    }
    
    public ItineraryTicketCouponFlightStopOverIndicator StopOverIndicator {
      get {
        return this.stopOverIndicatorField;
      }
      set {
        this.stopOverIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StopOverIndicatorSpecified {
      get {
        return this.stopOverIndicatorFieldSpecified;
      }
      set {
        this.stopOverIndicatorFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source {
      get {
        return this.sourceField;
      }
      set {
        this.sourceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef {
      get {
        return this.sourceRefField;
      }
      set {
        this.sourceRefField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ItineraryTicketCouponFlightMarriedSegment MarriedSegment {
      get {
        return this.marriedSegmentField;
      }
      set {
        this.marriedSegmentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MarriedSegmentSpecified {
      get {
        return this.marriedSegmentFieldSpecified;
      }
      set {
        this.marriedSegmentFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VendorLocator {
      get {
        return this.vendorLocatorField;
      }
      set {
        this.vendorLocatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ItineraryTicketCouponFlightSecureFlight SecureFlight {
      get {
        return this.secureFlightField;
      }
      set {
        this.secureFlightField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SecureFlightSpecified {
      get {
        return this.secureFlightFieldSpecified;
      }
      set {
        this.secureFlightFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BookingDate {
      get {
        return this.bookingDateField;
      }
      set {
        this.bookingDateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BookingDateSpecified {
      get {
        return this.bookingDateFieldSpecified;
      }
      set {
        this.bookingDateFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTime {
      get {
        return this.bookingTimeField;
      }
      set {
        this.bookingTimeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CnxxIndicator {
      get {
        return this.cnxxIndicatorField;
      }
      set {
        this.cnxxIndicatorField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponFlightEquipment {

    private string codeField;

    private string nameField;

    public string Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
      }
    }

    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponFlightActionCode {

    private string statusField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status {
      get {
        return this.statusField;
      }
      set {
        this.statusField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponFlightStop {

    private ItineraryTicketCouponFlightStopArrivingInfo arrivingInfoField;

    private ItineraryTicketCouponFlightStopDepartingInfo departingInfoField;

    private ItineraryTicketCouponFlightStopNewEquipment newEquipmentField;

    private string groundTimeField;

    private string changeOfGaugeField;

    public ItineraryTicketCouponFlightStopArrivingInfo ArrivingInfo {
      get {
        return this.arrivingInfoField;
      }
      set {
        this.arrivingInfoField = value;
      }
    }

    public ItineraryTicketCouponFlightStopDepartingInfo DepartingInfo {
      get {
        return this.departingInfoField;
      }
      set {
        this.departingInfoField = value;
      }
    }

    public ItineraryTicketCouponFlightStopNewEquipment NewEquipment {
      get {
        return this.newEquipmentField;
      }
      set {
        this.newEquipmentField = value;
      }
    }

    public string GroundTime {
      get {
        return this.groundTimeField;
      }
      set {
        this.groundTimeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChangeOfGauge {
      get {
        return this.changeOfGaugeField;
      }
      set {
        this.changeOfGaugeField = value;
      }
    }
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public class ItineraryTicketCouponFlightStopArrivingInfo {

    private string stopAirportCodeField;

    private System.DateTime dateField;

    private string timeField;

    private string terminalField;

    public string StopAirportCode {
      get {
        return this.stopAirportCodeField;
      }
      set {
        this.stopAirportCodeField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date {
      get {
        return this.dateField;
      }
      set {
        this.dateField = value;
      }
    }

    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }

    public string Terminal {
      get {
        return this.terminalField;
      }
      set {
        this.terminalField = value;
      }
    }
  }
}
