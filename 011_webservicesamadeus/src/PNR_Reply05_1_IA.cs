namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeType_195221S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_195221S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class AttributeType_195221S2 {
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public AttributeInformationTypeU_142127C2[] criteriaDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object DummyNET;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsType_272902C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_272902C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class ReferencingDetailsType_272902C2 {
        
        public string type;
        
        public string value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public class PNR_ReplyTstData10 {
        
        public TstGeneralInformationType2 tstGeneralInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("tstFreetext")]
        public LongFreeTextType5[] tstFreetext;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("fareElement", IsNullable=false)]
        public FareElementType2[] fareBasisInfo;
        
        public FareDataType2 fareData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable=false)]
        public SelectionDetailsInformationTypeI11[] segmentAssociation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public ReferencingDetailsType24[] referenceForTstData;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TstGeneralInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TstGeneralInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TstGeneralInformationType2 {
        
        public TstGeneralInformationDetailsType2 generalInformation;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TstGeneralInformationDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TstGeneralInformationDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TstGeneralInformationDetailsType2 {
        
        public string tstReferenceNumber;
        
        public string tstCreationDate;
        
        public string salesIndicator;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareElementType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareElementType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class FareElementType2 {
        
        public string primaryCode;
        
        public string connection;
        
        public string notValidBefore;
        
        public string notValidAfter;
        
        public string baggageAllowance;
        
        public string fareBasis;
        
        public string ticketDesignator;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class FareDataType2 {
        
        public string issueIdentifier;
        
        [System.Xml.Serialization.XmlElementAttribute("monetaryInfo")]
        public MonetaryInformationDetailsTypeI_8308C2[] monetaryInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("taxFields")]
        public TaxFieldsType2[] taxFields;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI_8308C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI_8308C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class MonetaryInformationDetailsTypeI_8308C2 {
        
        public string qualifier;
        
        public string amount;
        
        public string currencyCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxFieldsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxFieldsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TaxFieldsType2 {
        
        public string taxIndicator;
        
        public string taxCurrency;
        
        public string taxAmount;
        
        public string taxCountryCode;
        
        public string taxNatureCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public class PNR_ReplyPricingRecordGroup2 {
        
        public PricingTicketingDetailsType4 pricingRecordData;
        
        [System.Xml.Serialization.XmlElementAttribute("productPricingQuotationRecord")]
        public PPQRdataType2[] productPricingQuotationRecord;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class PricingTicketingDetailsType4 {
        
        public string idNumber;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PPQRdataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PPQRdataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class PPQRdataType2 {
        
        public ItemReferencesAndVersionsType_94069S2 pricingRecordId;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerTattoos")]
        public ReferenceInformationType_65487S2[] passengerTattoos;
        
        [System.Xml.Serialization.XmlElementAttribute("ptcDiscountCode")]
        public DiscountInformationType_94068S2[] ptcDiscountCode;
        
        [System.Xml.Serialization.XmlElementAttribute("fareIds")]
        public ReferenceInformationTypeI_79009S2[] fareIds;
        
        public PPQRdataTypeDocumentDetailsGroup2 documentDetailsGroup;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemReferencesAndVersionsType_94069S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemReferencesAndVersionsType_94069S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class ItemReferencesAndVersionsType_94069S2 {
        
        public string referenceType;
        
        public string uniqueReference;
        
        public string actionCategory;
        
        [System.Xml.Serialization.XmlElementAttribute("idSection")]
        public UniqueIdDescriptionType_141680C2[] idSection;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UniqueIdDescriptionType_141680C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("UniqueIdDescriptionType_141680C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class UniqueIdDescriptionType_141680C2 {
        
        public string systemQualifier;
        
        public string versionNumber;
        
        public string referenceQualifier;
        
        public string primeId;
        
        public string secondaryId;
        
        public string status;
        
        public string creationYear;
        
        public string creationMonth;
        
        public string creationDay;
        
        public string creationHour;
        
        public string creationMinutes;
        
        public string description;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountInformationType_94068S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountInformationType_94068S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class DiscountInformationType_94068S2 {
        
        public DiscountInformationDetailsType_141679C2 discountDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherDiscountDetails")]
        public DiscountInformationDetailsType_141679C2[] otherDiscountDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountInformationDetailsType_141679C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountInformationDetailsType_141679C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class DiscountInformationDetailsType_141679C2 {
        
        public string discountCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
        
        public string beneficiary;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string unitQuantity;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public class PPQRdataTypeDocumentDetailsGroup2 {
        
        public MonetaryInformationTypeI_79012S2 totalFare;
        
        [System.Xml.Serialization.XmlElementAttribute("otherFares")]
        public MonetaryInformationTypeI_79012S2[] otherFares;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public TaxTypeI_79017S2[] taxInformation;
        
        public PricingTicketingDetailsTypeI4 issueIdentifier;
        
        public OriginAndDestinationDetailsTypeI_79034S2 originDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("rfics")]
        public AttributeType_79011S2[] rfics;
        
        public StatusTypeI9 manualIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute("flags")]
        public StatusTypeI9[] flags;
        
        [System.Xml.Serialization.XmlElementAttribute("generalIndicators")]
        public CodedAttributeType_79010S2[] generalIndicators;
        
        [System.Xml.Serialization.XmlElementAttribute("fareCalcRemarks")]
        public FreeTextInformationType19[] fareCalcRemarks;
        
        public UserIdentificationType_79019S2 officeInformation;
        
        public NegoDataType2 negoDetails;
        
        public StructuredDateTimeInformationType_79014S2 creationDate;
        
        [System.Xml.Serialization.XmlElementAttribute("otherDates")]
        public StructuredDateTimeInformationType_79014S2[] otherDates;
        
        public ATCdataType2 atcFares;
        
        [System.Xml.Serialization.XmlElementAttribute("airlineServiceFeeGroup")]
        public OBfeesGroupType4[] airlineServiceFeeGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public PPQRdataTypeDocumentDetailsGroupCouponDetailsGroup2[] couponDetailsGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public FareComponentDtlsType2[] fareComponentDetailsGroup;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationTypeI_79012S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationTypeI_79012S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class MonetaryInformationTypeI_79012S2 {
        
        public MonetaryInformationDetailsTypeI_121351C2 monetaryDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI_121351C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI_121351C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class MonetaryInformationDetailsTypeI_121351C2 {
        
        public string typeQualifier;
        
        public string amount;
        
        public string currency;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxTypeI_79017S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxTypeI_79017S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TaxTypeI_79017S2 {
        
        public string taxCategory;
        
        public TaxDetailsTypeI9 taxDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TaxDetailsTypeI9 {
        
        public string rate;
        
        public string countryCode;
        
        public string currencyCode;
        
        public string type;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class PricingTicketingDetailsTypeI4 {
        
        public PricingTicketingInformationTypeI3 priceTicketDetails;
        
        public string priceTariffType;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class PricingTicketingInformationTypeI3 {
        
        public string indicators;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginAndDestinationDetailsTypeI_79034S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationDetailsTypeI_79034S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class OriginAndDestinationDetailsTypeI_79034S2 {
        
        public string origin;
        
        public string destination;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeType_79011S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_79011S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class AttributeType_79011S2 {
        
        public string criteriaSetType;
        
        public AttributeInformationTypeU13 criteriaDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeInformationTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeInformationTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class AttributeInformationTypeU13 {
        
        public string attributeType;
        
        public string attributeDescription;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class StatusTypeI9 {
        
        public StatusDetailsTypeI11 statusDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class StatusDetailsTypeI11 {
        
        public string indicator;
        
        public string action;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CodedAttributeType_79010S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CodedAttributeType_79010S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class CodedAttributeType_79010S2 {
        
        public CodedAttributeInformationType16 attributeDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UserIdentificationType_79019S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("UserIdentificationType_79019S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class UserIdentificationType_79019S2 {
        
        public OriginatorIdentificationDetailsTypeI12 originIdentification;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class OriginatorIdentificationDetailsTypeI12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string originatorId;
        
        public string inHouseIdentification1;
        
        public string inHouseIdentification2;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NegoDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("NegoDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class NegoDataType2 {
        
        public PricingTicketingDetailsTypeI_79032S2 schemeIndicator;
        
        public MonetaryInformationTypeI_79012S2 negoSellingFare;
        
        [System.Xml.Serialization.XmlElementAttribute("negoOtherFares")]
        public MonetaryInformationTypeI_79012S2[] negoOtherFares;
        
        public CommissionInformationTypeI2 commissionInformation;
        
        public TourInformationTypeI_79029S2 tourInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("negoReferences")]
        public ReferenceInformationTypeI_79033S2[] negoReferences;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingDetailsTypeI_79032S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingDetailsTypeI_79032S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class PricingTicketingDetailsTypeI_79032S2 {
        
        public PricingTicketingInformationTypeI3 priceTicketDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class CommissionInformationTypeI2 {
        
        public CommissionDetailsTypeI2 commissionDetails;
        
        public CommissionDetailsTypeI2 otherComDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class CommissionDetailsTypeI2 {
        
        public string type;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string currency;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TourInformationTypeI_79029S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TourInformationTypeI_79029S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TourInformationTypeI_79029S2 {
        
        public TourDetailsTypeI4 tourInformationDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TourDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TourDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public class TourDetailsTypeI4 {
        
        public string tourCode;
    }
}
