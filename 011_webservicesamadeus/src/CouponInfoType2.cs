namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class CouponInfoType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr;
        
        /// <remarks/>
        public long CouponNumber;
        
        /// <remarks/>
        public string CouponReference;
        
        /// <remarks/>
        public FareBasisCode2 FareBasisCode;
        
        /// <remarks/>
        public string CouponMedia;
        
        /// <remarks/>
        public CouponEffectiveType2 CouponValid;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string InvoluntaryIndicatorCode;
        
        /// <remarks/>
        public string SettlementAuthCode;
        
        /// <remarks/>
        public string AssocFareBasis;
        
        /// <remarks/>
        public V172_PromotionType2 PromoCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType="token")]
        public string[] ServiceReferences;
        
        /// <remarks/>
        public CurrencyAmountOptType2 Value;
        
        /// <remarks/>
        public CouponInfoTypeSoldAirlineInfo2 SoldAirlineInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo2))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo2))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo2))]
        public CouponSoldAirlineType2 Item;
        
        /// <remarks/>
        public InConnectionWithInfo2 InConnectionWithInfo;
        
        /// <remarks/>
        public CouponInfoTypePresentInfo2 PresentInfo;
        
        /// <remarks/>
        public CouponInfoTypeReasonForIssuance2 ReasonForIssuance;
        
        /// <remarks/>
        public CouponInfoTypeFiledFeeInfo2 FiledFeeInfo;
        
        /// <remarks/>
        public CouponInfoTypeProductCharacteristic2 ProductCharacteristic;
        
        /// <remarks/>
        public CouponInfoTypeAdditionalServicesInfo2 AdditionalServicesInfo;
        
        /// <remarks/>
        public CouponInfoTypeExcessBaggage2 ExcessBaggage;
        
        /// <remarks/>
        public string ValidatingAirline;
        
        /// <remarks/>
        public string Remark;
        
        /// <remarks/>
        public AddlBaggageInfoType2 AddlBaggageInfo;
        
        /// <remarks/>
        public string ResAirlineDesig;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified;
        
        /// <remarks/>
        public CouponInfoTypeResDesigAirportCityCode2 ResDesigAirportCityCode;
        
        /// <remarks/>
        public CouponInfoTypeResFlightDepartureTime2 ResFlightDepartureTime;
        
        /// <remarks/>
        public CouponInfoTypeResFlightNumber2 ResFlightNumber;
        
        /// <remarks/>
        public CouponInfoTypeResOriginAirportCityCode2 ResOriginAirportCityCode;
        
        /// <remarks/>
        public string ResBookDesign;
        
        /// <remarks/>
        public string ResStatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumedAtIssuanceIndSpecified;
    }
}
