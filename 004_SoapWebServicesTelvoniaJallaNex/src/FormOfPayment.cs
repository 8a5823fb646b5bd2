namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class FormOfPayment23
    {
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard15))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        public string Remark;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Priority;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Purpose;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class CreditCard15
    {
        public CreditCardCCCode10 CCCode;

        public string CCNumber;

        public CCExpiration15 CCExpiration;

        public string SecurityID;

        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType265[] ItemsElementName;

        public CreditCardReportingData7 ReportingData;

        public CreditCardCCAddressGroup10 CCAddressGroup;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardCCCode10
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CCExpiration", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class CCExpiration15
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Year;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingData7
    {
        public CreditCardReportingDataAccountNumber7 AccountNumber;

        public CreditCardReportingDataCostCenter7 CostCenter;

        public CreditCardReportingDataDepartment7 Department;

        public CreditCardReportingDataEmployeeID7 EmployeeID;

        public CreditCardReportingDataCustomerReferencesGroup7 CustomerReferencesGroup;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataAccountNumber7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataCostCenter7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataDepartment7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataEmployeeID7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataCustomerReferencesGroup7
    {
        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public CreditCardReportingDataCustomerReferencesGroupCustomerReference7[] CustomerReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardReportingDataCustomerReferencesGroupCustomerReference7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string TypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class CreditCardCCAddressGroup10
    {
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;

        public string City;

        public string PostalCode;

        public string StateProvinceCode;

        public string CountryCode;

    }
}
