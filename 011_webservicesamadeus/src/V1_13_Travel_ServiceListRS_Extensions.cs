namespace webservices.amadeus {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Penalty", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
    public partial class Penalty13 : PenaltyDetailType13 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class PenaltyDetailType13 : V172_PenaltyType23 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderV172_PenaltyType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferV172_PenaltyType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType13))]
    public partial class V172_PenaltyType23 {
        
        /// <remarks/>
        public V172_PenaltyTypeApplicableFeeRemarks13 ApplicableFeeRemarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public V172_PenaltyTypeDetail26[] Details;
        
        /// <remarks/>
        [XmlAttribute]
        public bool CancelFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool CancelFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool ChangeFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ChangeFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundableInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundableIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool ReuseInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ReuseIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool UpgradeFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool UpgradeFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class V172_PenaltyTypeDetail26 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string Application;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public V172_PenaltyTypeDetailAmount13[] Amounts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class V172_PenaltyTypeDetailAmount13 {
        
        /// <remarks/>
        [XmlElement("CurrencyAmountValue", typeof(CurrencyAmountValue13))]
        [XmlElement("PercentageValue", typeof(decimal))]
        public object Item;
        
        /// <remarks/>
        public string AmountApplication;
        
        /// <remarks/>
        public V172_PenaltyTypeDetailAmountApplicableFeeRemarks13 ApplicableFeeRemarks;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("CurrencyAmountValue", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
    public partial class CurrencyAmountValue13 : CurrencyAmountOptType13 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class OrderV172_PenaltyType13 : V172_PenaltyType23 {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class OfferV172_PenaltyType13 : V172_PenaltyType23 {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("Position", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
    public partial class Position13 : PositionType13 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class PositionType13 {
        
        /// <remarks/>
        public PositionTypeLatitude13 Latitude;
        
        /// <remarks/>
        public PositionTypeLongitude13 Longitude;
        
        /// <remarks/>
        public PositionTypeAltitude13 Altitude;
        
        /// <remarks/>
        public string NAC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class PositionTypeLatitude13 {
        
        /// <remarks/>
        [XmlAttribute]
        public PositionTypeLatitudeSign8 Sign;

        /// <remarks/>
        [XmlIgnore]
        public bool SignSpecified;

        /// <remarks/>
        [XmlAttribute]
        public string Minute;

        /// <remarks/>
        [XmlAttribute]
        public string Second;

        /// <remarks/>
        [XmlText]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class PositionTypeLongitude13 {
        
        /// <remarks/>
        [XmlAttribute]
        public PositionTypeLongitudeSign8 Sign;

        /// <remarks/>
        [XmlIgnore]
        public bool SignSpecified;

        /// <remarks/>
        [XmlAttribute]
        public string Minute;

        /// <remarks/>
        [XmlAttribute]
        public string Second;

        /// <remarks/>
        [XmlText]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class PositionTypeAltitude13 {

        /// <remarks/>
        [XmlAttribute]
        public string Unit;

        /// <remarks/>
        [XmlAttribute]
        public string Context;

        /// <remarks/>
        [XmlText]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("DetailCurrencyPrice", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
    public partial class DetailCurrencyPrice13 : DetailCurrencyPriceType13 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class DetailCurrencyPriceType13 : PriceCoreType13 {
        
        /// <remarks/>
        [XmlElement("Equivalent", typeof(object))]
        [XmlElement("Total", typeof(CurrencyAmountOptType13))]
        public object Item;
        
        /// <remarks/>
        public DetailCurrencyPriceTypeDetails13 Details;
        
        /// <remarks/>
        public DetailCurrencyPriceTypeTaxes13 Taxes;
        
        /// <remarks/>
        public DetailCurrencyPriceTypeFees13 Fees;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class DetailCurrencyPriceTypeDetails13 {
        
        /// <remarks/>
        [XmlElement("Detail")]
        public DetailCurrencyPriceTypeDetailsDetail13[] Detail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class DetailCurrencyPriceTypeDetailsDetail13 {
        
        /// <remarks/>
        public CurrencyAmountOptType13 SubTotal;
        
        /// <remarks/>
        public string Application;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("TaxDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class TaxDetailType13 : TaxCoreType13 {
        
        /// <remarks/>
        public TaxDetailTypeTotal13 Total;
        
        /// <remarks/>
        public TaxDetailTypeBreakdown13 Breakdown;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class TaxDetailTypeBreakdown13 {
        
        /// <remarks/>
        [XmlElement("Tax")]
        public TaxDetailTypeBreakdownTax13[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class TaxDetailTypeBreakdownTax13 {
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        public CurrencyAmountOptType13 Amount;
        
        /// <remarks/>
        public string Nation;
        
        /// <remarks/>
        public string TaxCode;
        
        /// <remarks/>
        public string TaxType;
        
        /// <remarks/>
        [XmlElement("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint13[] CollectionPoint;
        
        /// <remarks/>
        public CurrencyAmountOptType13 LocalAmount;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public TaxDetailTypeBreakdownTaxConversion13 Conversion;
        
        /// <remarks/>
        public CurrencyAmountOptType13 FiledAmount;
        
        /// <remarks/>
        public string FileTaxType;
        
        /// <remarks/>
        public string AddlTaxType;
        
        /// <remarks/>
        public string AddlFiledTaxType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public partial class TaxDetailTypeBreakdownTaxConversion13 {
        
        /// <remarks/>
        [XmlElement("CurrencyAmount")]
        public CurrencyAmount13[] CurrencyAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ConversionRate;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TaxCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("TaxCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType13))]
    public partial class TaxCoreType13 {
        
        /// <remarks/>
        [XmlAttribute]
        public bool ApproxInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ApproxIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool CollectionInd;

        /// <remarks/>
        [XmlIgnore]
        public bool CollectionIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundAllInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundAllIndSpecified;
        
        /// <remarks/>
        [XmlAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRootAttribute("FeeSurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public partial class FeeSurchargeType23 {
        
        /// <remarks/>
        public FeeSurchargeTypeTotal13 Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeSurchargeTypeFee13[] Breakdown;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
