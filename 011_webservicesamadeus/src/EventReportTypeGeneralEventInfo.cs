using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EventContact", IsNullable=false)]
        public EventReportTypeGeneralEventInfoEventContact[] EventContacts;
        
        public LocationGeneralType1 EventLocation;
        
        [System.Xml.Serialization.XmlElementAttribute("AttendeeInfo")]
        public EventReportTypeGeneralEventInfoAttendeeInfo[] AttendeeInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Date", IsNullable=false)]
        public EventReportTypeGeneralEventInfoDate[] Dates;
        
        public EventReportTypeGeneralEventInfoHousingInfo HousingInfo;
        
        public EventReportTypeGeneralEventInfoFoodAndBeverageInfo FoodAndBeverageInfo;
        
        public EventReportTypeGeneralEventInfoFunctionSpaceInfo FunctionSpaceInfo;
        
        public EventReportTypeGeneralEventInfoExhibitionInfo ExhibitionInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Acronym;
        
        [System.Xml.Serialization.XmlAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttribute()]
        public FrequencyType10 Frequency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FrequencySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool SpouseInvitedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpouseInvitedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool ChildrenInvitedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChildrenInvitedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public EventReportTypeGeneralEventInfoScope Scope;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScopeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool OffsiteVenueIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsiteVenueIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool ShuttleServiceIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShuttleServiceIndicatorSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public string[] DestinationServiceProviderCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool AttendeeGuestProgramIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendeeGuestProgramIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string[] EventReportRPH;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoEventContact : ContactPersonType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Role;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoAttendeeInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DomesticQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DomesticQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long InternationalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternationalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PreRegisteredQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreRegisteredQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long OnsiteRegisteredQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnsiteRegisteredQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NoShowQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoShowQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ExhibitorQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExhibitorQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PostEventSiteReportTypeAttendeeInfoQuantityType QuantityType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityTypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoDate : DateTimeSpanType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("LocationCategories")]
        public EventReportTypeGeneralEventInfoDateLocationCategories[] LocationCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ContractedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContractedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventReportTypeGeneralEventInfoDateEventDateType EventDateType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventDateTypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoDateLocationCategories {
        
        public EventReportTypeGeneralEventInfoDateLocationCategoriesLocation Location;
        
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public EventReportTypeGeneralEventInfoDateLocationCategoriesCategory[] Category;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoDateLocationCategoriesLocation : LocationGeneralType1 {
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoDateLocationCategoriesCategory : FormattedTextTextType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferLevelSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoHousingInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SleepingRoomsIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SleepingRoomsIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long HotelQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HotelQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PeakRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeakRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HousingProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HousingProviderName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EventReportTypeGeneralEventInfoFoodAndBeverageInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FoodAndBeverageIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FoodAndBeverageIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long LargestAttendanceQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LargestAttendanceQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LargestAttendanceFunctionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LargestRevenueFunctionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ICW_Indicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ICW_IndicatorSpecified;
    }
}
