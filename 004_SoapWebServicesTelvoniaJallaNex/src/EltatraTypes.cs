using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDInfo", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class EMDInfo1 {
        
        /// <remarks/>
        public EMDNumber1 EMDNumber;
        
        /// <remarks/>
        public CurrencyCode20 CurrencyCode;
        
        /// <remarks/>
        public EMDInfoFormOfPayment1 FormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public EMDInfoService1[] Service;
        
        /// <remarks/>
        public EMDInfoEMDTotal1 EMDTotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRoot("EMDNumber", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
    public partial class EMDNumber1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ConjDocumentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPayment1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(EMDInfoFormOfPaymentCreditCard1))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(EMDInfoFormOfPaymentOther1))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCard1 {
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardCCCode1 CCCode;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardCCExpiration1 CCExpiration;
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingData1 ReportingData;
        
        /// <remarks/>
        public string CardholderFullName;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public string TrackID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardCCCode1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string EasyPay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ProductType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardCCExpiration1 {
        
        /// <remarks/>
        public string Month;
        
        /// <remarks/>
        public string Year;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingData1 {
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingDataAccountNumber1 AccountNumber;
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingDataCostCenter1 CostCenter;
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingDataDepartment1 Department;
        
        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingDataEmployeeID1 EmployeeID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public EMDInfoFormOfPaymentCreditCardReportingDataGenericElement1[] GenericElement;

        /// <remarks/>
        public EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroup1 CustomerReferencesGroup;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataAccountNumber1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataCostCenter1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataDepartment1 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataEmployeeID1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataGenericElement1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SystemProcess;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroup1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference1[] CustomerReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string OfficeNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string AgencyNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ReferenceData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoFormOfPaymentOther1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TrackID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoService1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponAssociation")]
        public EMDInfoServiceCouponAssociation1[] CouponAssociation;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string DescriptionVariable;
        
        /// <remarks/>
        public string ServiceLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ServiceDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;

        /// <remarks/>
        public EMDInfoServicePrice1 Price;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string EMDNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string TicketNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoServiceCouponAssociation1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string TicketCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string EMDCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string AssociationStatus;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoServicePrice1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotal1 {
        
        /// <remarks/>
        public CurrencyCode20 CurrencyCode;
        
        /// <remarks/>
        public EMDInfoEMDTotalBaseTotal1 BaseTotal;
        
        /// <remarks/>
        public EMDInfoEMDTotalTaxTotal1 TaxTotal;
        
        /// <remarks/>
        public EMDInfoEMDTotalCommission1 Commission;
        
        /// <remarks/>
        public EMDInfoEMDTotalFeeGroup1 FeeGroup;
        
        /// <remarks/>
        public string FeeCalculation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalBaseTotal1 {
        
        /// <remarks/>
        public FiledIn20 FiledIn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalTaxTotal1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDInfoEMDTotalTaxTotalTax1[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalTaxTotalTax1 {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public EMDInfoEMDTotalTaxTotalTaxRefundable1 Refundable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalCommission1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int NumberOfDecimals;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalFeeGroup1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public EMDInfoEMDTotalFeeGroupFee2[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDInfoEMDTotalFeeGroupFee2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        public string Description;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ServiceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SubCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Refundable;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRoot("ExemptedTaxes", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
    public partial class ExemptedTaxes1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax1[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRoot("Failure", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
    public partial class Failure1 {
        
        /// <remarks/>
        public FailureAmount1 Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        public Taxes1 Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FailureAmount1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public FailureAmountUnit1 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRoot("FareComponent", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
    public partial class FareComponent1 {
        
        /// <remarks/>
        public FiledCurrencyCode20 FiledCurrencyCode;
        
        /// <remarks/>
        public CurrencyCode20 CurrencyCode;
        
        /// <remarks/>
        public FiledAmount20 FiledAmount;
        
        /// <remarks/>
        public FareComponentBaseFare1 BaseFare;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount1[] Discount;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup1[] Markup;

        /// <remarks/>
        public Taxes1 Taxes;
        
        /// <remarks/>
        public ExemptedTaxes1 ExemptedTaxes;
        
        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;
        
        /// <remarks/>
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Fare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string PU;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FareComponentBaseFare1 {
        
        /// <remarks/>
        public FareComponentBaseFareSurcharges1 Surcharges;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FareComponentBaseFareSurcharges1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public FareComponentBaseFareSurchargesSurcharge1[] Surcharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FareComponentBaseFareSurchargesSurcharge1 {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public FiledCurrencyCode20 FiledCurrencyCode;
        
        /// <remarks/>
        public FiledAmount20 FiledAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Segment;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FareComponentDiscount1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public FareComponentDiscountType1 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string CodeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Reason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public partial class FareComponentMarkup1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public FareComponentMarkupType1 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string CodeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Reason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRoot("Feature", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
    public partial class Feature1 {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
        public CustomPrice1[] CustomPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public string[] SSR;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public string[] ZENBEVIA;
    }
}
