using System.Xml.Serialization;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PricedFlightOfferAssocType14 {
        public AssociatedPassenger14 AssociatedPassenger;

        public ApplicableFlight14 ApplicableFlight;

        public PricedFlightOfferAssocTypePriceClass14 PriceClass;

        public OfferDetailAssociation14 OfferDetailAssociation;

        public IncludedService14 IncludedService;

        public AssociatedService14 AssociatedService;

        public OtherAssociation14 OtherAssociation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class IncludedService14 : ServiceInfoAssocType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class OfferPriceLeadDetailType14 {
        public OfferPriceLeadDetailTypePriceDetail28 PriceDetail;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class OfferPriceLeadDetailTypePriceDetail28 {
        public OfferPriceLeadDetailTypePriceDetailTotalAmount14 TotalAmount;

        public CurrencyAmountOptType14 BaseAmount;

        public FareFiledIn14 FareFiledIn;

        public V172_DiscountType14 Discount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType24[] Surcharges;

        public TaxDetailType14 Taxes;

        public TaxExemption14 TaxExemption;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences14))]
        public object[] Items;

        public OfferPriceLeadDetailTypePriceDetailFees14 Fees;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class OfferPriceLeadDetailTypePriceDetailTotalAmount14 {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class FareFiledIn14 : FareFilingType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareFilingType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FareFilingType14 {
        public CurrencyAmountOptType14 BaseAmount;

        public decimal NUC_Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified;

        public string ExchangeRate;

        public string TicketBulkMask;

        public FiledFare14 FiledFare;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FiledFare", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class FiledFare14 : FileFareType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FileFareType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FileFareType14 {
        public FileFareTypeFareIndicatorCode14 FareIndicatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cat35NetFareInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cat35NetFareIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_DiscountType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DiscountType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class V172_DiscountType14 {
        public DiscountAmount14 DiscountAmount;

        public int DiscountPercent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;

        public string Application;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetail", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class FareDetail14 : FareDetailType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FareDetailType14 {
        public FareDetailTypeFareIndicatorCode14 FareIndicatorCode;

        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs")]
        public FareDetailTypePassengerRefs14[] PassengerRefs;

        public FarePriceDetailType14 Price;

        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType15[] FareComponent;

        public FlightMileage14 FlightMileage;

        public string TourCode;

        public Remarks14 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class FareDetailTypeFareIndicatorCode14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FiledFareInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledFareIndSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FarePriceDetailType14 : FarePriceBaseType24 {
        public TaxDetailType14 Taxes;

        public TaxExemption14 TaxExemption;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestedDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateSpecified;

        public string Alignment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarePriceDetailType14))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceBaseType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceBaseType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FarePriceBaseType24 {
        public FarePriceBaseTypeTotalAmount14 TotalAmount;

        public CurrencyAmountOptType14 BaseAmount;

        public FareFiledIn14 FareFiledIn;

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType24[] Surcharges;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class FarePriceBaseTypeTotalAmount14 {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FareComponentType15 {
        public FareComponentTypeParameters14 Parameters;

        public FarePriceDetailType14 Price;

        public FareComponentTypeFareBasis14 FareBasis;

        public TicketDesig14 TicketDesig;

        public FareRules14 FareRules;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
        public FareComponentTypeSegmentRefs14[] SegmentRefs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class FareComponentTypeFareBasis14 {
        public FareBasisCode14 FareBasisCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark14[] FareRulesRemarks;

        public string FareBasisCityPair;

        public string RBD;

        public FareComponentTypeFareBasisCabinType14 CabinType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class FareBasisCode14 : FareBasisCodeType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareBasisCodeType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCodeType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FareBasisCodeType15 {
        public string Code;

        public string Application;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class FareRules14 : FareRulesType14 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class FareRulesType14 {
        public Penalty14 Penalty;

        public CorporateFare14 CorporateFare;

        public FareRulesTypeAdvanceStay14 AdvanceStay;

        public FareRulesTypeTicketing28 Ticketing;

        public Remarks14 Remarks;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class CorporateFare14 : KeyObjectBaseType14 {
        public CorporateFareCompanyIndex14 CompanyIndex;

        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount14))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract14))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AdvancePurchase", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class AdvancePurchase14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlTextAttribute(DataType="duration")]
        public string Value;
    }
}
