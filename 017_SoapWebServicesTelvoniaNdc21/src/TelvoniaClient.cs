namespace SoapWebServices.Telvonia.Ndc21 
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ArrivalType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String StationCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ArrivalFilterCriteriaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String StationCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BookingInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String BookingID;
        
        /// <remarks/>
        public CarrierType Carrier;
        
        /// <remarks/>
        public OrgType Org;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class CabinCompartmentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String CabinCompartmentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CabinComponent")]
        public CabinComponentType[] CabinComponent;
        
        /// <remarks/>
        public CabinTypeType CabinType;
        
        /// <remarks/>
        public DeckCodeType DeckCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeckCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String FirstRowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String LastRowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatColumn")]
        public SeatColumnType[] SeatColumn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatRow")]
        public SeatRowType[] SeatRow;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BagDimensionType {
        
        /// <remarks/>
        public decimal HeightMeasure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightMeasureSpecified;
        
        /// <remarks/>
        public decimal LengthMeasure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthMeasureSpecified;
        
        /// <remarks/>
        public decimal WidthMeasure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthMeasureSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class AvailableSeatType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String ColumnID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OccupationStatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public System.String[] OfferItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String RowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode", DataType="token")]
        public System.String[] SeatCharacteristicCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String SeatProfileRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BaggageAllowanceListType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance")]
        public BaggageAllowanceType[] BaggageAllowance;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BaggageDisclosureListType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosure")]
        public BaggageDisclosureType[] BaggageDisclosure;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BagTagType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String BagTagID;
        
        /// <remarks/>
        public CarrierType IssuingCarrier;
        
        /// <remarks/>
        public bool TagExpediteInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TagExpediteIndSpecified;
        
        /// <remarks/>
        public bool TagFallbackInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TagFallbackIndSpecified;
        
        /// <remarks/>
        public bool TagInterlineInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TagInterlineIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class BagType {
        
        /// <remarks/>
        public BagDimensionType BagDimension;
        
        /// <remarks/>
        public BagTagType BagTag;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class CabinComponentType {
        
        /// <remarks/>
        public MeasureType AbsoluteLengthMeasure;
        
        /// <remarks/>
        public MeasureType AbsoluteWidthMeasure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String CabinComponentTypeCode;
        
        /// <remarks/>
        public decimal ColumnEquivWidthNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnEquivWidthNumberSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnID", DataType="token")]
        public System.String[] ColumnID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String FirstRowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String LastRowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OrientationCode;
        
        /// <remarks/>
        public ComponentPositionCodeType PositionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionCodeSpecified;
        
        /// <remarks/>
        public decimal RowEquivLengthNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RowEquivLengthNumberSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class SeatColumnType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String ColumnID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode", DataType="token")]
        public System.String[] SeatCharacteristicCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class SeatRowType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RowCharacteristicCode")]
        public System.String[] RowCharacteristicCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String RowNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Seat")]
        public AvailableSeatType[] Seat;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class CancelOrderRefType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OrderRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class CancelUnpaidOrderType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OrderRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OwnerCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderItemRefID", typeof(string), DataType="token", IsNullable=false)]
        public System.String[] SelectedOrderItem;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class CarrierFeeType {
        
        /// <remarks/>
        public AmountType Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String AppCode;
        
        /// <remarks/>
        public CarrierType Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType[] FareComponent;
        
        /// <remarks/>
        public OriginDestType OriginDest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String PaymentBrandCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String PaymentTypeCode;
        
        /// <remarks/>
        public string ReportingCodeText;
        
        /// <remarks/>
        public TaxSummaryType TaxSummary;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ChangeDetailsType {
        
        /// <remarks/>
        public OptionalDataListsType DataLists;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public ChangesToOrderType[] Order;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsOrderType[] PaymentFunctions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDocInfo")]
        public TicketDocInfoType[] TicketDocInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType[] Warning;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OptionalDataListsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType[] BaggageAllowanceList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoType[] ContactInfoList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingLeg", IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
        public OptionalOriginDestType[] OriginDestList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType[] PaxJourneyList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Penalty", IsNullable=false)]
        public PenaltyType[] PenaltyList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType[] PriceClassList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Term", IsNullable=false)]
        public TermType[] TermsList;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OptionalOriginDestType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String DestCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OriginCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OriginDestID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public System.String[] PaxJourneyRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ChangesToOrderType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitType[] BilateralTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType[] BookingRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        /// <remarks/>
        public System.DateTime CreationDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime DepositTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime LastModifiedDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime NamingTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OrderID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public ChangesToOrderItemType[] OrderItem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public System.String OrderVersionNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OriginalOrderID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OwnerCode;
        
        /// <remarks/>
        public PaxGroupType PaxGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String StatusCode;
        
        /// <remarks/>
        public PriceType TotalPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public System.String WebAddressURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ChangesToOrderItemType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitType[] BilateralTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CabinType", IsNullable=false)]
        public CabinTypeType[] CabinTypeList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        /// <remarks/>
        public System.DateTime CreationDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime DepositTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiffPrice")]
        public PriceDifferentialType[] DiffPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisclosureRefID", DataType="token")]
        public System.String[] DisclosureRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType[] FareDetail;
        
        /// <remarks/>
        public AmountType GrandTotalAmount;
        
        /// <remarks/>
        public System.DateTime NamingTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        public bool NetInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OrderItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String OwnerCode;
        
        /// <remarks/>
        public System.DateTime PaymentTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public System.String[] PenaltyRefID;
        
        /// <remarks/>
        public PriceType Price;
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        public bool ReusableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableIndSpecified;
        
        /// <remarks/>
        public SellerFollowUpActionType SellerFollowUpAction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ChangeToServiceType[] Service;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SpecialService", IsNullable=false)]
        public SpecialServiceType[] SpecialServiceList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String StatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public System.String WebAddressURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class SellerFollowUpActionType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActionCode", DataType="token")]
        public System.String[] ActionCode;
        
        /// <remarks/>
        public bool ActionInd;
        
        /// <remarks/>
        public System.DateTime ActionTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionTimeLimitDateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public System.String AirlineContactURI;
        
        /// <remarks/>
        public ConsequenceOfInactionCodeType ConsequenceOfInactionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsequenceOfInactionCodeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ChangeToServiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType[] BookingRef;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public OrderServiceAssociationType OrderServiceAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String PaxRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String ServiceID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String ServiceRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public System.String StatusCode;
        
        /// <remarks/>
        public bool UnchangedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnchangedIndSpecified;
        
        /// <remarks/>
        public CarrierType ValidatingCarrier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PaymentFunctionsOrderType {
        
        /// <remarks/>
        public OrderAssociationType OrderAssociation;
        
        /// <remarks/>
        public PaymentProcessingSummaryType PaymentProcessingSummary;
        
        /// <remarks/>
        public PaymentSupportedMethodType PaymentSupportedMethod;
    }
}
