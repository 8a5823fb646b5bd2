namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecification {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyDecisionFactor", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecificationKeyDecisionFactor[] KeyDecisionFactors;
        
        public RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecificationPresentation Presentation;
        
        [System.Xml.Serialization.XmlElementAttribute("Comments")]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomQuestion", IsNullable=false)]
        public CustomQuestionType[] CustomQuestions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResponseDue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DecisionDue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResponseFormat;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string ResponseLanguage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PreliminaryCutIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreliminaryCutIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime PreliminaryCutDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreliminaryCutDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime RFP_DistributionDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RFP_DistributionDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime RFP_PublishedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RFP_PublishedDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime RFP_CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RFP_CreationDateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecificationKeyDecisionFactor {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Ranking;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RankingSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecificationPresentation {
        
        public LocationGeneralType1 Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomQuestionType {
        
        public FormattedTextTextType1 QuestionText;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvidedAnswerChoices")]
        public CustomQuestionTypeProvidedAnswerChoices[] ProvidedAnswerChoices;
        
        public FormattedTextTextType1 AnswerText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QuestionID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QuestionTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QuestionCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerRequiredInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnswerRequiredIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomQuestionTypeProvidedAnswerChoices : FormattedTextTextType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AnswerID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentDates {
        
        [System.Xml.Serialization.XmlElementAttribute("Date")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentDatesDate[] Date;
        
        public ParagraphType1 Comments;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentDatesDate : DateTimeSpanType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentDatesDateDateType DateType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PromotionRPH;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentSite {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactPersonType1[] ContactInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentSitePromotion[] Promotions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalInfo", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentSiteAdditionalInfo[] AdditionalInfos;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string ApproxSiteInspectionDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SiteInspectionAttendeeQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteInspectionAttendeeQuantitySpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentSitePromotion {
        
        public RFP_RequestSegmentsTypeRFP_RequestSegmentSitePromotionAvailableDateRange AvailableDateRange;
        
        public DateTimeSpanType1 OfferedDateRange;
        
        public ParagraphType1 Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UserAcknowledgementIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserAcknowledgementIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PromotionCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AdvertisedRoomQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdvertisedRoomQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AdvertisedHighAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdvertisedHighAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AdvertisedLowAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdvertisedLowAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentSitePromotionAvailableDateRange : DateTimeSpanType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateRPH;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentSiteAdditionalInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddtionalInfoCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeliveryMethodCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlock {
        
        [System.Xml.Serialization.XmlElementAttribute("BudgetedRoomRate")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockBudgetedRoomRate[] BudgetedRoomRate;
        
        [System.Xml.Serialization.XmlElementAttribute("ReservationMethod")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockReservationMethod[] ReservationMethod;
        
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDays StayDays;
        
        public ParagraphType1 Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PeakRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeakRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConcessionsIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcessionsIndicatorSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockBudgetedRoomRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestedRateType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesTaxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesTaxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesServiceFeesInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesServiceFeesIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesGratuityInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesGratuityIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockReservationMethod {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDays {
        
        [System.Xml.Serialization.XmlElementAttribute("StayDay")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDaysStayDay[] StayDay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekType1 FirstStayDayOfWeek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstStayDayOfWeekSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDaysStayDay {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StayDayRoom", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDaysStayDayStayDayRoom[] StayDayRooms;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DayNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long GuestQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalNumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfUnitsSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlockStayDaysStayDayStayDayRoom {
        
        public ParagraphType1 Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeRequirement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfUnitsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlock {
        
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockFunctionSpaceReq FunctionSpaceReq;
        
        [System.Xml.Serialization.XmlElementAttribute("EventBudget")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventBudget[] EventBudget;
        
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDays EventDays;
        
        [System.Xml.Serialization.XmlElementAttribute("Exhibition")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockExhibition[] Exhibition;
        
        [System.Xml.Serialization.XmlElementAttribute("Comments")]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MarketSegmentCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefiniteIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefiniteIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrequencyType10 Frequency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FrequencySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ExpectedTotalAttendanceQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedTotalAttendanceQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FirstTimeIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstTimeIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FutureOpenDatesIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FutureOpenDatesIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExhibitionIncludedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExhibitionIncludedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockFunctionSpaceReq {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long LargestRoomSpace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LargestRoomSpaceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MeetingRoomFormatCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MinOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CeilingHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CeilingHeightSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MinBreakoutRoomQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinBreakoutRoomQuantitySpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventBudget {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventBudgetBudgetType BudgetType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BudgetTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesTaxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesTaxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesServiceFeesInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesServiceFeesIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesGratuityInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesGratuityIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDays {
        
        [System.Xml.Serialization.XmlElementAttribute("EventDay")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDaysEventDay[] EventDay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekType1 FirstEventDayOfWeek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstEventDayOfWeekSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDaysEventDay {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EventDayFunction", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDaysEventDayEventDayFunction[] EventDayFunctions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DayNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDaysEventDayEventDayFunction {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AudioVisualReq", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockEventDaysEventDayEventDayFunctionAudioVisualReq[] AudioVisualReqs;
        
        public ParagraphType1 Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime StartTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime EndTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UnitOfMeasureQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitOfMeasureQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AttendeeQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendeeQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomSetup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TwentyFourHourHold;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TwentyFourHourHoldSpecified;
    }
}
