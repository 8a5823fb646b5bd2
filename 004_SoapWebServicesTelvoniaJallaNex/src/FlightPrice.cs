namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class SrvcDesVariableType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class ServiceItemNoPriceRefType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef93[] SegmentIDRef;
        
        /// <remarks/>
        public TravelerIDRef1 TravelerIDRef;
        
        /// <remarks/>
        public ServiceID ServiceID;
        
        /// <remarks/>
        public ForInfo ForInfo;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public DescriptionVariable DescriptionVariable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        /// <remarks/>
        public BundleContent BundleContent;
        
        /// <remarks/>
        public string Amount;
        
        /// <remarks/>
        public string RedemptionAmount;
        
        /// <remarks/>
        public string ServiceLocation;
        
        /// <remarks/>
        public TicketByDate TicketByDate;
        
        /// <remarks/>
        public BookByDate BookByDate;
        
        /// <remarks/>
        public ServiceDate ServiceDate;
        
        /// <remarks/>
        public string ValidatingCarrier;
        
        /// <remarks/>
        public string InstantPurchase;
        
        /// <remarks/>
        public string Disclosure;
        
        /// <remarks/>
        public ServiceItemNoPriceRefTypeBookingInstructions BookingInstructions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public ServiceItemNoPriceRefTypeEndorsement[] Endorsement;
        
        /// <remarks/>
        public Penalties Penalties;
        
        /// <remarks/>
        public Commission Commission;
        
        /// <remarks/>
        public Combinality Combinality;
        
        /// <remarks/>
        public IncentiveData IncentiveData;
        
        /// <remarks/>
        public Diagnostics Diagnostics;
        
        /// <remarks/>
        public Attributes Attributes;
        
        /// <remarks/>
        public MediaReference MediaReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ReasonCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ServiceType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ServiceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SubCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Method;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TypeValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Airline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string FareBrand;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ApplyToAll;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CanDeselect;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Bundle;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CanUnbundle;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime NotValidBefore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime NotValidAfter;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Icon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public SrvcDisplayPriorityType DisplayPriority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayPrioritySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger")]
        public string MaxQuantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DealID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string FQTVCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string FQTVStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string FQTVNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ProviderIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Status;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class ForInfo : ServiceProcessInfoType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class ServiceProcessInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        public ServiceProcessInfoTypeCreationTimeStamp CreationTimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SourceRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class ServiceProcessInfoTypeCreationTimeStamp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime TimeStamp;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class DescriptionVariable : SrvcDesVariableType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class BundleContent : ServiceBundleNoPriceRefType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class ServiceBundleNoPriceRefType {
        
        /// <remarks/>
        public ServiceBundleNoPriceRefTypeItem Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string ItemCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MinSelect;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxSelect;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class ServiceBundleNoPriceRefTypeItem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemDetail", typeof(ServiceBundleNoPriceRefTypeItemItemDetail))]
        [System.Xml.Serialization.XmlElementAttribute("OfferID", typeof(OfferID))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceID", typeof(ServiceID))]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class ServiceBundleNoPriceRefTypeItemItemDetail {
        
        /// <remarks/>
        public ServiceID ServiceID;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public SrvcDesVariableType DescriptionVariable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        /// <remarks/>
        public string ServiceLocation;
        
        /// <remarks/>
        public BookByDate BookByDate;
        
        /// <remarks/>
        public DateTimeType ServiceDate;
        
        /// <remarks/>
        public string ValidatingCarrier;
        
        /// <remarks/>
        public string Disclosure;
        
        /// <remarks/>
        public ServiceBundleNoPriceRefTypeItemItemDetailBookingInstructions BookingInstructions;
        
        /// <remarks/>
        public Diagnostics Diagnostics;
        
        /// <remarks/>
        public MediaReference MediaReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ReasonCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ServiceType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ServiceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SubCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Method;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime NotValidBefore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime NotValidAfter;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Icon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CanDeselect;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class BookByDate : DateTimeType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class ServiceBundleNoPriceRefTypeItemItemDetailBookingInstructions {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        /// <remarks/>
        public string Method;
        
        /// <remarks/>
        public ServiceBundleNoPriceRefTypeItemItemDetailBookingInstructionsUpgradeMethod UpgradeMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        public EquipmentDetailType Equipment;
        
        /// <remarks/>
        public UserInputResponseType UserInput;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class ServiceBundleNoPriceRefTypeItemItemDetailBookingInstructionsUpgradeMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class UserInputResponseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserText")]
        public UserInputResponseTypeUserText[] UserText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OptionList")]
        public OptionListType[] OptionList;
        
        /// <remarks/>
        public UserInputResponseTypeUserChoices UserChoices;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserText {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Required;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoices {
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptions FlightOptions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Required;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptions {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public UserInputResponseTypeUserChoicesFlightOptionsFlight[] Flight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartureCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ArrivalCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlight {
        
        /// <remarks/>
        public string JourneyTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegment[] Segment;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegment {
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentDeparture Departure;
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentArrival Arrival;
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentCarrier Carrier;
        
        /// <remarks/>
        public AirlineOperatorCoreType OperatingCarrier;
        
        /// <remarks/>
        public EquipmentSummaryType Equipment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfStops;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopInformation")]
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentStopInformation[] StopInformation;
        
        /// <remarks/>
        public string Meals;
        
        /// <remarks/>
        public string FlightDuration;
        
        /// <remarks/>
        public string LegMiles;
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentClasses Classes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfAirport;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightTableRefTypeMarriedSegment MarriedSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CnxxIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecureFlight;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentDeparture {
        
        /// <remarks/>
        public string AirportCode;
        
        /// <remarks/>
        public string AirportName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public TerminalType Terminal;
        
        /// <remarks/>
        public TerminalType Gate;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentArrival {
        
        /// <remarks/>
        public string AirportCode;
        
        /// <remarks/>
        public string AirportName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;
        
        /// <remarks/>
        public TerminalType Terminal;
        
        /// <remarks/>
        public TerminalType Gate;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentCarrier {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public string AirlineName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FlightNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class AirlineOperatorCoreType {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public string AirlineName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FlightNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentStopInformation {
        
        /// <remarks/>
        public string AirportCode;
        
        /// <remarks/>
        public string AirportName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        /// <remarks/>
        public string ArrivalTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        public string DepartureTime;
        
        /// <remarks/>
        public EquipmentDetailType Equipment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GroundTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentClasses {
        
        /// <remarks/>
        public UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentClassesClassOfService ClassOfService;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class UserInputResponseTypeUserChoicesFlightOptionsFlightSegmentClassesClassOfService {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PriceClassName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class Diagnostics : DiagnosticsType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class DiagnosticsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public partial class MediaReference : MediaReferenceType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class MediaReferenceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Image")]
        public MediaReferenceTypeImage[] Image;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public MediaReferenceTypeLink[] Link;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public partial class MediaReferenceTypeImage {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
    }
}
