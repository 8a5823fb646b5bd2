namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class DetailCurrencyPriceTypeDetails12 {
        
        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public DetailCurrencyPriceTypeDetailsDetail12[] Detail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class DetailCurrencyPriceTypeDetailsDetail12 {
        
        public CurrencyAmountOptType12 SubTotal;
        
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class TaxDetailType12 : TaxCoreType12 {
        
        public TaxDetailTypeTotal12 Total;
        
        public TaxDetailTypeBreakdown12 Breakdown;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class TaxDetailTypeBreakdown12 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailTypeBreakdownTax12[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class TaxDetailTypeBreakdownTax12 {
        
        public string Qualifier;
        
        public CurrencyAmountOptType12 Amount;
        
        public string Nation;

        public string TaxCode;

        public string TaxType;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint12[] CollectionPoint;
        
        public CurrencyAmountOptType12 LocalAmount;
        
        public string Description;
        
        public TaxDetailTypeBreakdownTaxConversion12 Conversion;
        
        public CurrencyAmountOptType12 FiledAmount;
        
        public string FileTaxType;
        
        public string AddlTaxType;
        
        public string AddlFiledTaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class TaxDetailTypeBreakdownTaxConversion12 {
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount12[] CurrencyAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ConversionRate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType12))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCoreType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TaxCoreType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class TaxCoreType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class FeeSurchargeType22 {
        
        public FeeSurchargeTypeTotal12 Total;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeSurchargeTypeFee12[] Breakdown;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FeeSurchargeTypeFee12 {
        
        public CurrencyAmountOptType12 Amount;
        
        public CurrencyAmountOptType12 LocalAmount;
        
        public string Designator;
        
        public string Description;
        
        public string Nature;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType12))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCoreType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class PriceCoreType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxIncludedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxIncludedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OtherChargeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChargeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("AwardPricing", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class AwardPricing12 : AwardPriceUnitType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AwardPriceUnitType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("AwardPriceUnitType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class AwardPriceUnitType12 {
        
        public AwardRedemptionType12 Redemption;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AwardRedemptionType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("AwardRedemptionType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class AwardRedemptionType12 {
        
        public AwardRedemptionTypeUnit12 Unit;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantity;
        
        public AwardRedemptionTypeConversion12 Conversion;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("CombinationPricing", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class CombinationPricing12 : CombinationPriceType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("CombinationPriceType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class CombinationPriceType12 {
        
        public CombinationPriceTypePartial12 Partial;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class CombinationPriceTypePartialCurrency12 {
        
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("SimpleCurrencyPrice", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class SimpleCurrencyPrice12 : SimpleCurrencyPriceType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class EncodedCurrencyPrice12 : EncodedPriceType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("ShoppingResponseID", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class ShoppingResponseID12 : ShoppingResponseID_Type12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingResponseID_Type", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("ShoppingResponseID_Type", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class ShoppingResponseID_Type12 {
        
        public string Owner;
        
        public ShoppingResponseID_TypeResponseID12 ResponseID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TaxExemption", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class TaxExemption12 : TaxExemptionType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TaxExemptionType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class TaxExemptionType12 {
        
        public TaxExemptionTypeTotal12 Total;
        
        [System.Xml.Serialization.XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries12))]
        [System.Xml.Serialization.XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities12))]
        [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax12))]
        [System.Xml.Serialization.XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories12))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType118[] ItemsElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class TaxExemptionTypeTax12 {
        
        public string Designator;
        
        public CurrencyAmountOptType12 Amount;
        
        public CountryCode12 CountryCode;

        public string Nature;
        
        public CurrencyAmountOptType12 LocalAmount;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TicketDesig", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public class TicketDesig12 : TicketDesignatorType12 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesignatorType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1"), System.Xml.Serialization.XmlRootAttribute("TicketDesignatorType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public class TicketDesignatorType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
