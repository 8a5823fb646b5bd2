namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceQualifierPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ServiceQualifierPriceType2 {
        
        public ServiceEncodingType1 Encoding;
        
        public ServiceQualifierPriceTypeFulfillment1 Fulfillment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), DataType="token", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences1), IsNullable=false)]
        public object[] Associations;
        
        public bool Include;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public ServiceQualifierPriceType2() {
            this.Include = true;
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifiers", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SocialMediaQualifiers1 : SocialQualiferType1 {
        public SocialMediaQualifiers1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialQualiferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class SocialQualiferType1 : SocialMediaQualifierType1 {
        public SocialQualiferType1() {
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SocialQualiferType1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialMediaQualifierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class SocialMediaQualifierType1 {
        
        public SocialMediaQualifierTypeService1 Service;
        
        public SocialMediaQualifierTypeUser1 User;
        
        public SocialMediaQualifierTypeEmailAddress1 EmailAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public SocialMediaQualifierType1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialFareQualifiers", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SpecialFareQualifiers1 : FareQualifierType1 {
        public SpecialFareQualifiers1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialNeedQualifiers", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SpecialNeedQualifiers1 : SpecialQualiferType1 {
        public SpecialNeedQualifiers1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialQualiferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class SpecialQualiferType1 : SpecialType1 {
        public SpecialQualiferType1() {
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecialQualiferType1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class SpecialType1 {
        
        public SpecialTypeCode1 Code;
        
        public SpecialTypeDescription1 Description;
        
        public string DescContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public SpecialType1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Seat", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class Seat1 {
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas1))]
        [System.Xml.Serialization.XmlElementAttribute("SeatMetadatas", typeof(SeatMetadatas1))]
        public object[] Items;
        
        public Seat1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SeatMapMetadatas1 {
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMapMetadata")]
        public SeatMapMetadata1[] SeatMapMetadata;
        
        public SeatMapMetadatas1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SeatMapMetadata1 : SeatMapMetadataType1 {
        public SeatMapMetadata1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SeatMetadatas1 {
        
        [System.Xml.Serialization.XmlElementAttribute("SeatMetadata")]
        public SeatMetadata1[] SeatMetadata;
        
        public SeatMetadatas1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class SeatMetadata1 : SeatMetadataType1 {
        public SeatMetadata1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ShopMetadataGroup", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class ShopMetadataGroup1 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas1), IsNullable=false)]
        public object[] Baggage;
        
        public Fare1 Fare;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata1), IsNullable=false)]
        public object[] Flight;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DirectionMetadatas", IsNullable=false)]
        public DirectionMetadatas1[] Location;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas1), IsNullable=false)]
        public object[] Offer;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountMetadatas", IsNullable=false)]
        public DiscountMetadatas1[] Pricing;
        
        public Qualifier1 Qualifier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas1), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas1), IsNullable=false)]
        public object[] Seat;
        
        public ShopMetadataGroup1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class PassengerMetadata1 : PassengerMetadataType1 {
        public PassengerMetadata1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceUpgrade", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class ClassOfServiceUpgrade1 : OfferClassUpgradeType1 {
        public ClassOfServiceUpgrade1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FreeFormTextInstruction", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class FreeFormTextInstruction1 : FreeFormInstructionsType1 {
        public FreeFormTextInstruction1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGuarantee", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class InventoryGuarantee1 : InvGuaranteeType1 {
        public InventoryGuarantee1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class InvGuaranteeType1 {
        
        public InvGuaranteeTypeInvGuaranteeTimeLimit1 InvGuaranteeTimeLimit;
        
        public string InvGuaranteeID;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferReferences", DataType="token")]
        public string[] OfferReferences;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public InvGuaranteeType1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllOffersSnapshot", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class AllOffersSnapshot1 : AirlineOffersSnapshotType1 {
        public AllOffersSnapshot1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AirlineOffersSnapshotType1 {
        
        public AirlineOffersSnapshotTypePassengerQuantity1 PassengerQuantity;
        
        public AssociatedPassenger1 AssociatedPassenger;
        
        public AirlineOffersSnapshotTypeSubTotal1 SubTotal;
        
        public AirlineOffersSnapshotTypeHighest1 Highest;
        
        public AirlineOffersSnapshotTypeLowest1 Lowest;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public AirlineOffersSnapshotType1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AirlineOffersSnapshotTypeSubTotal1 {
        
        public SimpleCurrencyPrice1 SimpleCurrencyPrice;
        
        public EncodedCurrencyPrice1 EncodedCurrencyPrice;
        
        public DetailCurrencyPrice1 DetailCurrencyPrice;
        
        public CombinationPricing1 CombinationPricing;
        
        public AwardPricing1 AwardPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public AirlineOffersSnapshotTypeSubTotal1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AirlineOffersSnapshotTypeHighest1 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public AirlineOffersSnapshotTypeHighest1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AirlineOffersSnapshotTypeLowest1 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public AirlineOffersSnapshotTypeLowest1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOfferSnapshot", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class AirlineOfferSnapshot1 : AirlineOffersSnapshotType1 {
        public AirlineOfferSnapshot1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemDetails", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class OrderItemDetails1 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail1[] OrderItemDetail;
        
        public SettlementType2 OrderItemSettlement;
        
        public OrderItemDetails1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OrderItemDetailsOrderItemDetail1 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCommision", typeof(OrderCommision1))]
        [System.Xml.Serialization.XmlElementAttribute("OrderInstructions", typeof(OrderInstructions1))]
        public object Item;
        
        public OrderItemDetailsOrderItemDetail1() {
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCommision", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class OrderCommision1 : OrderV172_CommissionType1 {
        public OrderCommision1() {
        }
    }
}
