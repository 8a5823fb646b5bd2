namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SalesReports_DisplayDailyOrSummarizedReport
    {
        public UserIdentificationType13 agentUserDetails;

        public StructuredDateTimeInformationType16 dateDetails;

        public AdditionalBusinessSourceInformationTypeI4 agencyDetails;

        public SelectionDetailsTypeI12 requestOption;

        public StructuredPeriodInformationType11 salesPeriodDetails;

        public ItemNumberTypeI1 salesReportIdentification;

        public CurrenciesTypeU currency;

        public TransportIdentifierType13 validatingCarrierDetails;

        public StatusType13 salesIndicator;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "UserIdentificationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("UserIdentificationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserIdentificationType13
    {
        public OriginatorIdentificationDetailsTypeI_85102C originIdentification;

        public string originator;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OriginatorIdentificationDetailsTypeI_85102C
    {
        public string originatorId;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructuredDateTimeInformationType16
    {
        public string businessSemantic;

        public StructuredDateTimeType18 dateTime;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructuredDateTimeType18
    {
        public string year;

        public string month;

        public string day;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AdditionalBusinessSourceInformationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalBusinessSourceInformationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdditionalBusinessSourceInformationTypeI4
    {
        public SourceTypeDetailsTypeI4 sourceType;

        public OriginatorIdentificationDetailsTypeI16 originatorDetails;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SourceTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SourceTypeDetailsTypeI4
    {
        public string sourceQualifier1;

        public string sourceQualifier2;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorIdentificationDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OriginatorIdentificationDetailsTypeI16
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string originatorId;

        public string inHouseIdentification1;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SelectionDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SelectionDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SelectionDetailsTypeI12
    {
        public SelectionDetailsInformationTypeI15 selectionDetails;

        [System.Xml.Serialization.XmlElementAttribute("otherSelectionDetails")]
        public SelectionDetailsInformationTypeI15[] otherSelectionDetails;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SelectionDetailsInformationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SelectionDetailsInformationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SelectionDetailsInformationTypeI15
    {
        public string option;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredPeriodInformationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredPeriodInformationType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructuredPeriodInformationType11
    {
        public StructuredDateTimeType18 beginDateTime;

        public StructuredDateTimeType18 endDateTime;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemNumberTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemNumberTypeI1
    {
        public ItemNumberIdentificationTypeI1 itemNumberDetails;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemNumberIdentificationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemNumberIdentificationTypeI1
    {
        public string number;

        public string type;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrenciesTypeU
    {
        public CurrencyDetailsTypeU7 currencyDetails;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyDetailsTypeU", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyDetailsTypeU", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrencyDetailsTypeU7
    {
        public string currencyQualifier;

        public string currencyIsoCode;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportIdentifierType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransportIdentifierType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportIdentifierType13
    {
        public CompanyIdentificationTypeI25 companyIdentification;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompanyIdentificationTypeI25
    {
        public string marketingCompany;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StatusType13
    {
        public StatusDetailsType13 statusInformation;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusDetailsType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsType", Namespace = "http://xml.amadeus.com/TSRSRQ_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StatusDetailsType13
    {
        public string type;
    }
}
