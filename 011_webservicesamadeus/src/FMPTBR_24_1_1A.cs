namespace webservices.amadeus
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributeType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class AttributeType9
    {

        public string attributeQualifier;

        [System.Xml.Serialization.XmlElementAttribute("attributeDetails")]
        public AttributeInformationType_97181C3[]? attributeDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributeInformationType_97181C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeInformationType_97181C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class AttributeInformationType_97181C3
    {

        public string attributeType;

        public string attributeDescription;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SpecialRequirementsDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialRequirementsDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SpecialRequirementsDetailsType3
    {

        public SpecialRequirementsTypeDetailsType3? serviceRequirementsInfo;

        [System.Xml.Serialization.XmlElementAttribute("seatDetails")]
        public SpecialRequirementsDataDetailsType3[]? seatDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SpecialRequirementsTypeDetailsType3
    {

        public string serviceClassification;

        public string serviceStatus;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string serviceNumberOfInstances;

        public string serviceMarketingCarrier;

        public string serviceGroup;

        public string serviceSubGroup;

        [System.Xml.Serialization.XmlElementAttribute("serviceFreeText")]
        public string[]? serviceFreeText;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SpecialRequirementsDataDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialRequirementsDataDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class SpecialRequirementsDataDetailsType3
    {

        [System.Xml.Serialization.XmlElementAttribute("seatCharacteristics")]
        public string[]? seatCharacteristics;

        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object? DummyNET;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InteractiveFreeTextType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InteractiveFreeTextType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class InteractiveFreeTextType1
    {

        public FreeTextQualificationTypeI2? freeTextQualification;

        public string freeText;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextQualificationTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextQualificationTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FreeTextQualificationTypeI2
    {

        public string textSubjectQualifier;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrpFreeBagAllowanceGrp1
    {

        public ExcessBaggageType1? freeBagAllownceInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable = false)]
        public ItemNumberIdentificationType_234878C1[]? itemNumberInfo;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExcessBaggageType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExcessBaggageType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ExcessBaggageType1
    {

        public BaggageDetailsType1? baggageDetails;

        [System.Xml.Serialization.XmlElementAttribute("bagTagDetails")]
        public BagtagDetailsType1[]? bagTagDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class BaggageDetailsType1
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string freeAllowance;

        public string quantityCode;

        public string unitQualifier;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagtagDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BagtagDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class BagtagDetailsType1
    {

        public string identifier;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string number;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemNumberIdentificationType_234878C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationType_234878C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ItemNumberIdentificationType_234878C1
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string number;

        public string type;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MultiDimensionalValueType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MultiDimensionalValueType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class MultiDimensionalValueType1
    {

        public string identifier;

        [System.Xml.Serialization.XmlElementAttribute("dimensionDetail")]
        public DimensionDetailType1[]? dimensionDetail;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DimensionDetailType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionDetailType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DimensionDetailType1
    {

        public string bucketRef;

        public string valueRef;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ValueSearchCriteriaType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ValueSearchCriteriaType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ValueSearchCriteriaType3
    {

        public string @ref;

        public string value;

        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public CriteriaiDetaislType3[]? criteriaDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CriteriaiDetaislType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CriteriaiDetaislType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class CriteriaiDetaislType3
    {

        public string type;

        public string value;

        public string attribute;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyMnrGrp1
    {

        public MiniRulesType1? mnr;

        [System.Xml.Serialization.XmlElementAttribute("mnrDetails")]
        public Fare_MasterPricerTravelBoardSearchReplyMnrGrpMnrDetails1[]? mnrDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MiniRulesType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MiniRulesType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class MiniRulesType1
    {

        public string category;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyMnrGrpMnrDetails1
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable = false)]
        public ItemNumberIdentificationType_248537C1[]? mnrRef;

        [System.Xml.Serialization.XmlElementAttribute("dateInfo")]
        public DateAndTimeInformationType_182345S1[]? dateInfo;

        [System.Xml.Serialization.XmlElementAttribute("catGrp")]
        public Fare_MasterPricerTravelBoardSearchReplyMnrGrpMnrDetailsCatGrp1[]? catGrp;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemNumberIdentificationType_248537C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationType_248537C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ItemNumberIdentificationType_248537C1
    {

        public string number;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateAndTimeInformationType_182345S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DateAndTimeInformationType_182345S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DateAndTimeInformationType_182345S1
    {

        [System.Xml.Serialization.XmlElementAttribute("dateAndTimeDetails")]
        public DateAndTimeDetailsType_256192C1[]? dateAndTimeDetails;

        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object? DummyNET;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateAndTimeDetailsType_256192C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsType_256192C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DateAndTimeDetailsType_256192C1
    {

        public string qualifier;

        public string date;

        public string time;

        public string location;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyMnrGrpMnrDetailsCatGrp1
    {

        public CategDescrType1? catInfo;

        public MonetaryInformationType8? monInfo;

        [System.Xml.Serialization.XmlElementAttribute("mnrTimeBoundPenalties")]
        public PenaltyDetailsType_232330S1[]? mnrTimeBoundPenalties;

        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable = false)]
        public StatusDetailsType3[]? statusInfo;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CategDescrType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CategDescrType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class CategDescrType1
    {

        public CategoryDescriptionType1? descriptionInfo;

        public string processIndicator;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CategoryDescriptionType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CategoryDescriptionType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class CategoryDescriptionType1
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string number;

        public string code;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class MonetaryInformationType8
    {

        public MonetaryInformationDetailsType6? monetaryDetails;

        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsType6[]? otherMonetaryDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class MonetaryInformationDetailsType6
    {

        public string typeQualifier;

        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;

        public string currency;

        public string location;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PenaltyDetailsType_232330S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailsType_232330S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class PenaltyDetailsType_232330S1
    {

        [System.Xml.Serialization.XmlElementAttribute("penaltyDetails")]
        public PenaltyDetailsType1[]? penaltyDetails;

        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object? DummyNET;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PenaltyDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class PenaltyDetailsType1
    {

        public string qualifier;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string isApplicable;

        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;

        public string currency;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string numberOfMonths;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string numberOfDays;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string numberOfHours;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string numberOfMinutes;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class StatusDetailsType3
    {

        public string indicator;

        public string action;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyOffersGroup1
    {

        public ApplicationType1? response;

        public InteractiveFreeTextType_78544S1? warningMessage;

        [System.Xml.Serialization.XmlElementAttribute("offers")]
        public Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffers1[]? offers;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ApplicationType1
    {

        public ApplicationIdentificationType1? applicationDetails;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationIdentificationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationIdentificationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ApplicationIdentificationType1
    {

        public string internalId;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffers1
    {

        public OfferType4? offerDetails;

        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable = false)]
        public DateAndTimeDetailsType_302262C1[]? timeLimits;

        [System.Xml.Serialization.XmlElementAttribute("offerItems")]
        public Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffersOfferItems1[]? offerItems;

        [System.Xml.Serialization.XmlArrayItemAttribute("combinabilityId", DataType = "integer", IsNullable = false)]
        public string[]? combinabilityIds;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class OfferType4
    {

        public string reference;

        public string offerId;

        public string uniqueOfferReference;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateAndTimeDetailsType_302262C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsType_302262C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class DateAndTimeDetailsType_302262C1
    {

        public string qualifier;

        public string date;

        public string time;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    public class Fare_MasterPricerTravelBoardSearchReplyOffersGroupOffersOfferItems1
    {

        public OfferItemType1? offerItemDetails;

        [System.Xml.Serialization.XmlElementAttribute("references")]
        public ReferenceInfoType_165972S1[]? references;

        [System.Xml.Serialization.XmlElementAttribute("paxReference")]
        public TravellerReferenceInformationType3[]? paxReference;
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class OfferItemType1
    {

        public string offerItemId;

        public string status;
    }
}
