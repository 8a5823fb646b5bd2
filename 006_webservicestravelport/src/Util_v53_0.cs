namespace webservices.travelport {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFreeFormText", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeFreeFormText", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class typeFreeFormText1 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class CreateAirlineFeeMcoReq : BaseReq1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Name1 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(FormOfPayment1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPaymentRef", typeof(FormOfPaymentRef1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AccountingRemark1[] AccountingRemark;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Endorsement1[] Endorsement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class CreateAirlineFeeMcoRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCO1 MCO;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MirReportRetrieveReq : BaseReq1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MirReportRetrieveReqReportFormat ReportFormat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportFormatSpecified;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MirReportRetrieveRsp : BaseRsp1 {
        
        public string Report;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoSearchReq : BaseReq1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Name1 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Carrier1[] Carrier;
        
        [System.Xml.Serialization.XmlElementAttribute("Airport", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Airport1[] Airport;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string TicketNumber;
        
        public McoCreateDate McoCreateDate;
        
        public McoSearchModifiers McoSearchModifiers;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoCreateDate : typeTimeRange1 {
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoSearchModifiers {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMCOType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMCOStatus Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("20")]
        public string MaxResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string StartFromResult;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IncludeName;
        
        public McoSearchModifiers() {
            this.MaxResults = "20";
            this.StartFromResult = "0";
            this.IncludeName = false;
        }
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoSearchRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute("McoSearchResult")]
        public McoSearchResult[] McoSearchResult;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoSearchResult {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Name1 Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMCOStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMCOType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoVoidReq : BaseReq1 {
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnMCO;
        
        public McoVoidReq() {
            this.ReturnMCO = false;
        }
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class McoVoidRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MCO1 MCO;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctLookupReq : BaseReq1 {
        
        [System.Xml.Serialization.XmlElementAttribute("MctQuery", typeof(MctQuery))]
        [System.Xml.Serialization.XmlElementAttribute("MctSearch", typeof(MctSearch))]
        public object Item;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctQuery {
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegment", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirSegment[] AirSegment;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctSearch {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMctConnection Connection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveFlight;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartFlight;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousState;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextState;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime TravelDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelDateSpecified;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctLookupRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute("MctStandard")]
        public MctStandard[] MctStandard;
        
        [System.Xml.Serialization.XmlElementAttribute("MctException")]
        public MctException[] MctException;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctStandard {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMctConnection Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctException {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMctConnection Connection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveFlightRangeBegin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveFlightRangeEnd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartFlightRangeBegin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartFlightRangeEnd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveEquipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartEquipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextStation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousState;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextState;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArriveTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DiscontinueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscontinueDateSpecified;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctCountReq : BaseReq1 {
        
        public MctSearch MctSearch;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctCountRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute("MctCount")]
        public MctCount[] MctCount;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class MctCount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMctConnection Connection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Count;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataRetrieveReq : BaseReq1 {
        
        public ReferenceDataSearchModifiers ReferenceDataSearchModifiers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RequestAmenity", IsNullable=false)]
        public RequestReferenceDataItemRequestAmenity[] RequestReferenceDataItem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataSearchModifiers {
        
        public RailStationLocationModifiers RailStationLocationModifiers;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("20")]
        public string MaxResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string StartFromResult;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        public ReferenceDataSearchModifiers() {
            this.MaxResults = "20";
            this.StartFromResult = "0";
        }
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class RailStationLocationModifiers {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public RailLocation1 RailLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Distributor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Active;
        
        public RailStationLocationModifiers() {
            this.Active = true;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    public class RequestReferenceDataItemRequestAmenity {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class RequestReferenceDataItem {
        
        [System.Xml.Serialization.XmlElementAttribute("RequestAmenity")]
        public RequestReferenceDataItemRequestAmenity[] RequestAmenity;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataRetrieveRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceDataItem")]
        public ReferenceDataItem[] ReferenceDataItem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MoreResults;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataItem {
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalInfo")]
        public ReferenceDataItemAdditionalInfo[] AdditionalInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Deprecated;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    public class ReferenceDataItemAdditionalInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataSearchReq : BaseReq1 {
        
        public ReferenceDataSearchModifiers ReferenceDataSearchModifiers;
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceDataSearchItem")]
        public ReferenceDataSearchItem[] ReferenceDataSearchItem;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataSearchItem {
        
        [System.Xml.Serialization.XmlElementAttribute("Code", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Name", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType19 ItemElementName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReferenceDataSearchItemType Type;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class ReferenceDataSearchRsp : BaseRsp1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Airport", typeof(ReferenceDataSearchRspAirport))]
        [System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(ReferenceDataSearchRspCarrier))]
        [System.Xml.Serialization.XmlElementAttribute("City", typeof(ReferenceDataSearchRspCity))]
        [System.Xml.Serialization.XmlElementAttribute("Country", typeof(ReferenceDataSearchRspCountry))]
        [System.Xml.Serialization.XmlElementAttribute("Currency", typeof(ReferenceDataSearchRspCurrency))]
        [System.Xml.Serialization.XmlElementAttribute("Equipment", typeof(ReferenceDataSearchRspEquipment))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(ReferenceDataSearchRspPassengerType))]
        [System.Xml.Serialization.XmlElementAttribute("SsrType", typeof(ReferenceDataSearchRspSsrType))]
        [System.Xml.Serialization.XmlElementAttribute("State", typeof(ReferenceDataSearchRspState))]
        public object[] Items;
    }
}
