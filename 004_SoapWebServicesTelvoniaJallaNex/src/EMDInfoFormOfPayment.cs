namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPayment15 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(EMDInfoFormOfPaymentCreditCard15))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(EMDInfoFormOfPaymentOther15))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCard15 {
        
        public EMDInfoFormOfPaymentCreditCardCCCode15 CCCode;
        
        public string CCNumber;
        
        public EMDInfoFormOfPaymentCreditCardCCExpiration15 CCExpiration;
        
        public EMDInfoFormOfPaymentCreditCardReportingData15 ReportingData;
        
        public string CardholderFullName;
        
        public string ApprovalCode;
        
        public string TrackID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardCCCode15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardCCExpiration15 {
        
        public string Month;
        
        public string Year;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingData15 {
        
        public EMDInfoFormOfPaymentCreditCardReportingDataAccountNumber15 AccountNumber;
        
        public EMDInfoFormOfPaymentCreditCardReportingDataCostCenter15 CostCenter;
        
        public EMDInfoFormOfPaymentCreditCardReportingDataDepartment15 Department;
        
        public EMDInfoFormOfPaymentCreditCardReportingDataEmployeeID15 EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public EMDInfoFormOfPaymentCreditCardReportingDataGenericElement15[] GenericElement;
        
        public EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroup15 CustomerReferencesGroup;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataAccountNumber15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataCostCenter15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataDepartment15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataEmployeeID15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataGenericElement15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemProcess;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroup15 {
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference15[] CustomerReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoFormOfPaymentOther15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrackID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
