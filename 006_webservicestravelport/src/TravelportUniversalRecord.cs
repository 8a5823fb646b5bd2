namespace webservices.travelport {
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System;
  using System.ComponentModel;
  using System.CodeDom.Compiler;

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/gdsQueue_v53_0")]
  [XmlRootAttribute("QueueAgentRecord", Namespace="http://www.travelport.com/schema/gdsQueue_v53_0", IsNullable=false)]
  public class QueueAgentRecord {
    /// <remarks/>
    public string UniversalRecordLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string PseudoCityCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string QueueSessionToken;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string QueueNumber;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="date")]
    public System.DateTime Lastupdated;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string TargetBranch;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Category;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string DateRange;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordRetrieveReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordRetrieveReq : BaseReq1 {
    /// <remarks/>
    [XmlElementAttribute("ProviderReservationInfo", typeof(UniversalRecordRetrieveReqProviderReservationInfo))]
    [XmlElementAttribute("UniversalRecordLocatorCode", typeof(string))]
    public object Item;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    [DefaultValueAttribute(false)]
    public bool ViewOnlyInd;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string TravelerLastName;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string TravelerFirstName;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool ReturnUnmaskedData;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ReturnUnmaskedDataSpecified;
    
    public UniversalRecordRetrieveReq() {
      this.ViewOnlyInd = false;
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  public class UniversalRecordRetrieveReqProviderReservationInfo {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string SupplierCode;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordRetrieveRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordRetrieveRsp : BaseRsp1 {
    /// <remarks/>
    public UniversalRecord UniversalRecord;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    [DefaultValueAttribute(false)]
    public bool Updated;
    
    public UniversalRecordRetrieveRsp() {
      this.Updated = false;
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ProviderReservationDivideReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ProviderReservationDivideReq : BaseReq1 {
    /// <remarks/>
    [XmlElementAttribute("BookingTravelerRef")]
    public ProviderReservationDivideReqBookingTravelerRef[] BookingTravelerRef;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public ProviderReservationDivideReqCreateChildUniversalRecord CreateChildUniversalRecord;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  public class ProviderReservationDivideReqBookingTravelerRef {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Key;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ProviderReservationDivideRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ProviderReservationDivideRsp : BaseRsp1 {
    /// <remarks/>
    public ParentProviderReservationInfo ParentProviderReservationInfo;
    
    /// <remarks/>
    public ChildProviderReservationInfo ChildProviderReservationInfo;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ParentProviderReservationInfo", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ParentProviderReservationInfo : PNRDivideInfo {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalLocatorCode;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=true)]
  public class PNRDivideInfo {
    /// <remarks/>
    [XmlElementAttribute("BookingTravelerName", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public BookingTravelerName1[] BookingTravelerName;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ChildProviderReservationInfo", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ChildProviderReservationInfo : PNRDivideInfo {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalLocatorCode;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordCancelReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordCancelReq : BaseReq1 {
    /// <remarks/>
    [XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FileFinishingInfo1 FileFinishingInfo;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="integer")]
    public string Version;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordCancelRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordCancelRsp : BaseRsp1 {
    /// <remarks/>
    [XmlElementAttribute("ProviderReservationStatus")]
    public ProviderReservationStatus[] ProviderReservationStatus;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("AckScheduleChangeReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class AckScheduleChangeReq : BaseReq1 {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ReservationLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="integer")]
    public string Version;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("AckScheduleChangeRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class AckScheduleChangeRsp : BaseRsp1 {
    /// <remarks/>
    public UniversalRecord UniversalRecord;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordImportReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordImportReq : BaseReq1 {
    /// <remarks/>
    [XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FileFinishingInfo1 FileFinishingInfo;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool ReturnUnmaskedData;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ReturnUnmaskedDataSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordImportRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordImportRsp : BaseRsp1 {
    /// <remarks/>
    public UniversalRecord UniversalRecord;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordModifyReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordModifyReq : BaseReq1 {
    /// <remarks/>
    [XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public ContinuityCheckOverride1 ContinuityCheckOverride;
    
    /// <remarks/>
    public RecordIdentifier RecordIdentifier;
    
    /// <remarks/>
    [XmlElementAttribute("UniversalModifyCmd")]
    public UniversalModifyCmd[] UniversalModifyCmd;
    
    /// <remarks/>
    [XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FileFinishingInfo1 FileFinishingInfo;
    
    /// <remarks/>
    public QueueNextModifiers QueueNextModifiers;
    
    /// <remarks/>
    [XmlElementAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    public TicketAgency TicketAgency;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    [DefaultValueAttribute(false)]
    public bool ReturnRecord;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="integer")]
    public string Version;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    [DefaultValueAttribute(false)]
    public bool OverrideMCT;
    
    public UniversalRecordModifyReq() {
      this.ReturnRecord = false;
      this.OverrideMCT = false;
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordModifyRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordModifyRsp : BaseRsp1 {
    /// <remarks/>
    public UniversalRecord UniversalRecord;
    
    /// <remarks/>
    [XmlElementAttribute("AirSolutionChangedInfo", Namespace="http://www.travelport.com/schema/air_v53_0")]
    public AirSolutionChangedInfo[] AirSolutionChangedInfo;
    
    /// <remarks/>
    public UniversalModifyFailureInfo UniversalModifyFailureInfo;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string QueueSessionToken;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordSearchReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordSearchReq : BaseReq1 {
    /// <remarks/>
    public UniversalRecordSearchModifiers UniversalRecordSearchModifiers;

    /// <remarks/>
    public TravelerCriteria TravelerCriteria;

    /// <remarks/>
    public SearchAgent SearchAgent;

    /// <remarks/>
    public AirReservationCriteria AirReservationCriteria;
    
    /// <remarks/>
    public HotelReservationCriteria HotelReservationCriteria;

    /// <remarks/>
    public VehicleReservationCriteria VehicleReservationCriteria;

    /// <remarks/>
    public RailReservationCriteria RailReservationCriteria;

    /// <remarks/>
    public SearchAccount SearchAccount;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="date")]
    public System.DateTime ActionDate;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ActionDateSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public typeRecordStatus RecordStatus;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool RecordStatusSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ClientId;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ExternalSearchIndex;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string RestrictToProfileId;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    [DefaultValueAttribute(false)]
    public bool PassiveOnly;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public URTicketStatus TicketStatus;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool TicketStatusSpecified;
    
    public UniversalRecordSearchReq() {
      this.PassiveOnly = false;
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordSearchRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordSearchRsp : BaseRsp1 {
    /// <remarks/>
    [XmlElementAttribute("UniversalRecordSearchResult")]
    public UniversalRecordSearchResult[] UniversalRecordSearchResult;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool MoreResults;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripDeleteReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripDeleteReq : BaseReq1 {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string LocatorCode;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripDeleteRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripDeleteRsp : BaseRsp1 {
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ProviderReservationDisplayDetailsReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ProviderReservationDisplayDetailsReq : BaseReq1 {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool ProviderReservationDetail;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ProviderReservationDetailSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool CustomCheck;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool CustomCheckSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool ProviderProfile;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ProviderProfileSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool DivideDetails;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool DivideDetailsSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool EnhancedItinModifiers;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool EnhancedItinModifiersSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool IntegratedContent;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool IntegratedContentSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool Cruise;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool CruiseSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool RailSegment;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool RailSegmentSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("ProviderReservationDisplayDetailsRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class ProviderReservationDisplayDetailsRsp : BaseRsp1 {
    /// <remarks/>
    [XmlElementAttribute("DisplayDetails")]
    public DisplayDetails[] DisplayDetails;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripCreateReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripCreateReq : BaseReq1 {
    
    /// <remarks/>
    public SavedTrip SavedTrip;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripCreateRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripCreateRsp : BaseRsp1 {
    /// <remarks/>
    public SavedTrip SavedTrip;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripModifyReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripModifyReq : BaseReq1 {
    /// <remarks/>
    public SavedTrip SavedTrip;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripModifyRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripModifyRsp : BaseRsp1 {
    /// <remarks/>
    public SavedTrip SavedTrip;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripRetrieveReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripRetrieveReq : BaseReq1 {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string LocatorCode;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string TravelerLastName;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripRetrieveRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripRetrieveRsp : BaseRsp1 {
    /// <remarks/>
    public SavedTrip SavedTrip;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripSearchReq", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripSearchReq : BaseReq1 {
    /// <remarks/>
    public SavedTripSearchModifiers SavedTripSearchModifiers;

    /// <remarks/>
    public TravelerCriteria TravelerCriteria;

    /// <remarks/>
    public SearchAgent SearchAgent;

    /// <remarks/>
    public AirReservationCriteria AirReservationCriteria;
    
    /// <remarks/>
    public HotelReservationCriteria HotelReservationCriteria;

    /// <remarks/>
    public VehicleReservationCriteria VehicleReservationCriteria;

    /// <remarks/>
    public RailReservationCriteria RailReservationCriteria;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public typeSavedTripRecordStatus RecordStatus;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool RecordStatusSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("SavedTripSearchRsp", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class SavedTripSearchRsp : BaseRsp1 {
    /// <remarks/>
    [XmlElementAttribute("SavedTripSearchResult")]
    public SavedTripSearchResult[] SavedTripSearchResult;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [SerializableAttribute()]
  [DebuggerStepThrough()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
  [XmlRootAttribute("UniversalRecordErrorInfo", Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
  public class UniversalRecordErrorInfo : typeErrorInfo1 {
    /// <remarks/>
    public string LocatorCode;
    
    /// <remarks/>
    [XmlElementAttribute(DataType="integer")]
    public string Version;
  }
}
