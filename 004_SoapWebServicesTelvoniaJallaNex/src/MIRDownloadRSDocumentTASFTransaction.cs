namespace SoapWebServices.Telvonia.JallaNex {
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransaction {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRecord TASFRecord;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public TransactionData TransactionData;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFVoidData TASFVoidData;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundData TASFRefundData;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRecord {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Data_TBD;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFVoidData {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object ESACNumber;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundData {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataCurrencyCode CurrencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFeesAndPenalties FeesAndPenalties;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareData FareData;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataTotalRefund TotalRefund;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public WaiverCode6 WaiverCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string RefundAuthNumber;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataCurrencyCode {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string NumberOfDecimals;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFeesAndPenalties {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TaxType5[] Tax;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFeesAndPenaltiesCancellationCommission CancellationCommission;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string CancellationPenalty;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string AdminFee;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string PenaltyFee;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string CommFee;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFeesAndPenaltiesCancellationCommission {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFeesAndPenaltiesCancellationCommissionType Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareData {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPrice Price;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataFareRules FareRules;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataCommission Commission;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPrice {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceBaseFare BaseFare;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceTaxes Taxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string Total;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceBaseFare {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceBaseFareSurcharges Surcharges;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceBaseFareSurcharges {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Surcharge", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SurchargeTypeBasic44[] Surcharge;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataPriceTaxes {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TaxType5[] Tax;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataFareRules {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FareCalculation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Remark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TourCode;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentTASFTransactionTASFRefundDataFareDataCommission {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int NumberOfDecimals;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberOfDecimalsSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }
}
