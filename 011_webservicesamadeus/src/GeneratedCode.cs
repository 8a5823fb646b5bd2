using System.Xml.Serialization;


namespace webservices.amadeus
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="FareComponentType")]
    public partial class FareComponentType10 {
        
        /// <remarks/>
        public FareComponentTypeParameters9 Parameters;
        
        /// <remarks/>
        public FarePriceDetailType9 Price;
        
        /// <remarks/>
        public FareComponentTypeFareBasis9 FareBasis;
        
        /// <remarks/>
        public TicketDesig9 TicketDesig;
        
        /// <remarks/>
        public FareRules9 FareRules;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
        public FareComponentTypeSegmentRefs9[] SegmentRefs;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class FareComponentTypeFareBasis9 {
        
        /// <remarks/>
        public FareBasisCode9 FareBasisCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark9[] FareRulesRemarks;
        
        /// <remarks/>
        public string FareBasisCityPair;
        
        /// <remarks/>
        public string RBD;
        
        /// <remarks/>
        public FareComponentTypeFareBasisCabinType9 CabinType;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class FareBasisCode9 : FareBasisCodeType10 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="FareBasisCodeType")]
    public partial class FareBasisCodeType10 {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Application;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class FareRules9 : FareRulesType9 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="FareRulesType")]
    public partial class FareRulesType9 {
        
        /// <remarks/>
        public Penalty9 Penalty;
        
        /// <remarks/>
        public CorporateFare9 CorporateFare;
        
        /// <remarks/>
        public FareRulesTypeAdvanceStay9 AdvanceStay;
        
        /// <remarks/>
        public FareRulesTypeTicketing18 Ticketing;
        
        /// <remarks/>
        public Remarks9 Remarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class CorporateFare9 : KeyObjectBaseType9 {
        
        /// <remarks/>
        public CorporateFareCompanyIndex9 CompanyIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount9))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract9))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AdvancePurchase", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class AdvancePurchase9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="duration")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class AdvanceTicketing9 {
        
        /// <remarks/>
        public AdvanceTicketingAdvanceReservation9 AdvanceReservation;
        
        /// <remarks/>
        public AdvanceTicketingAdvanceDeparture9 AdvanceDeparture;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class MinimumStay9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("DayQuantity", typeof(MinimumStayDayQuantity9))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class MaximumStay9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("DayQuantity", typeof(MaximumStayDayQuantity9))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class FareRulesTypeTicketing18 {
        
        /// <remarks/>
        public bool TicketlessInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
        
        /// <remarks/>
        public string InstantPurchase;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Endorsement", IsNullable=false)]
        public string[] Endorsements;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class FareComponentTypeSegmentRefs9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ON_Point;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFF_Point;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMileage", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class FlightMileage9 : FlightMileageType9 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="FlightMileageType")]
    public partial class FlightMileageType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Value;
        
        /// <remarks/>
        public string Application;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOffer", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class AltSeatOffer9 : AltSeatV172_OfferType9 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="AltSeatV172_OfferType")]
    public partial class AltSeatV172_OfferType9 : SeatOfferCoreType9 {
        
        /// <remarks/>
        public MultiAssociationType9 Associations;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatV172_OfferType9))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatOfferCoreType")]
    public partial class SeatOfferCoreType9 : SeatDetailType9 {
        
        /// <remarks/>
        public SeatOfferCoreTypeOfferPrice9 OfferPrice;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class SeatOfferCoreTypeOfferPrice9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatV172_OfferType9))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatDetailType")]
    public partial class SeatDetailType9 : SeatCoreType9 {
        
        /// <remarks/>
        public SeatCharacteristicType9 Details;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatCharacteristicType")]
    public partial class SeatCharacteristicType9 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatDetailType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatV172_OfferType9))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatCoreType")]
    public partial class SeatCoreType9 {
        
        /// <remarks/>
        public SeatLocationType10 Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatLocationType")]
    public partial class SeatLocationType10 {
        
        /// <remarks/>
        public string Column;
        
        /// <remarks/>
        public SeatLocationTypeRow9 Row;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Characteristic", IsNullable=false)]
        public SeatLocationTypeCharacteristic9[] Characteristics;
        
        /// <remarks/>
        public Associations9 Associations;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatMapRowNbrType")]
    public partial class SeatMapRowNbrType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatDataType")]
    public partial class SeatDataType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] Descriptions;
        
        /// <remarks/>
        public SizeUnitSimpleType9 UOM;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Keywords", typeof(SeatDataTypeKeywords9))]
        [System.Xml.Serialization.XmlElementAttribute("SeatPitchLow", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("SeatWidthLow", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType92[] ItemsElementName;
        
        /// <remarks/>
        public SeatDataTypeMarketing9 Marketing;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="SeatMapMessageType")]
    public partial class SeatMapMessageType9 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Images")]
        public SeatMapMessageTypeImages9[] Images;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Links")]
        public SeatMapMessageTypeLinks9[] Links;
        
        /// <remarks/>
        public Remarks9 Remarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", TypeName="CabinCameraPosType")]
    public partial class CabinCameraPosType9 {
        
        /// <remarks/>
        public CabinCameraPosTypeRow9 Row;
        
        /// <remarks/>
        public CabinCameraPosTypeColumn9 Column;
    }
}
