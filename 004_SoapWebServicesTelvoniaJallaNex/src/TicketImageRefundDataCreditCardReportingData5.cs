namespace SoapWebServices.Telvonia.JallaNex {
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingData5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataAccountNumber5 AccountNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataCostCenter5 CostCenter;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataDepartment5 Department;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataEmployeeID5 EmployeeID;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GenericElement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataGenericElement5[] GenericElement;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup5 CustomerReferencesGroup;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataAccountNumber5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Min;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Max;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataCostCenter5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Min;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Max;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataDepartment5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Min;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Max;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataEmployeeID5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Min;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Max;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataGenericElement5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Min;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Max;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SystemProcess;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CustomerReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference5[] CustomerReference;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfficeNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgencyNumber;
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TypeCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReferenceData;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }
}
