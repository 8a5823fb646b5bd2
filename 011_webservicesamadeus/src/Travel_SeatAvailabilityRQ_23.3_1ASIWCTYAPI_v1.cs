namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class OrderItemAssociationTypePassengers11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PassengerReferences;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class GroupType12 {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PassengerCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact11[] Contacts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class OrderItemAssociationTypeFlight11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences11))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType108[] ItemsElementName;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentReferences", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class SegmentReferences11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class OrderItemID11 : ItemID_Type11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class ItemID_Type11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemID_TypeOwnerType6 OwnerType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class OfferItemID11 : ItemID_Type11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class ServiceID11 : ServiceID_Type11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class ServiceID_Type11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class OtherOrderAssocTypeOtherAssociation11 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReferenceValue;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class InvDiscrepencyAlertTypeAlternateOffers11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalOfferQuantity;
        
        /// <remarks/>
        public AirlineID_Type11 Owner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlternateOffer")]
        public InvDiscrepencyAlertTypeAlternateOffersAlternateOffer11[] AlternateOffer;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class InvDiscrepencyAlertTypeAlternateOffersAlternateOffer11 : V172_OfferType11 {
        
        /// <remarks/>
        public AltBaggageOffer11 AltBaggageOffer;
        
        /// <remarks/>
        public AltOtherOffer11 AltOtherOffer;
        
        /// <remarks/>
        public AltPricedFlightOffer11 AltPricedFlightOffer;
        
        /// <remarks/>
        public AltSeatOffer11 AltSeatOffer;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageOffer", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AltBaggageOffer11 : AltBaggageV172_OfferType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AltBaggageV172_OfferType11 : BaggageOfferCoreType21 {
        
        /// <remarks/>
        public MultiAssociationType11 Associations;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageV172_OfferType11))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class BaggageOfferCoreType21 {
        
        /// <remarks/>
        public BaggageOfferCoreTypeTotalPrice11 TotalPrice;
        
        /// <remarks/>
        public string ValidatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageOfferCoreTypeBagDetail11[] BagDetails;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class BaggageOfferCoreTypeTotalPrice11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class BaggageOfferCoreTypeBagDetail11 {
        
        /// <remarks/>
        public string ValidatingCarrier;
        
        /// <remarks/>
        public BagOfferAssocType11 Associations;
        
        /// <remarks/>
        public CheckedBags11 CheckedBags;
        
        /// <remarks/>
        public CarryOnBags11 CarryOnBags;
        
        /// <remarks/>
        public BagV172_DisclosureType11 Disclosure;
        
        /// <remarks/>
        public BaggageOfferCoreTypeBagDetailPrice11 Price;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class BagOfferAssocType11 {
        
        /// <remarks/>
        public AssociatedPassenger11 AssociatedPassenger;
        
        /// <remarks/>
        public ApplicableFlight11 ApplicableFlight;
        
        /// <remarks/>
        public OfferDetailAssociation11 OfferDetailAssociation;
        
        /// <remarks/>
        public BagDetailAssociation11 BagDetailAssociation;
        
        /// <remarks/>
        public AssociatedService11 AssociatedService;
        
        /// <remarks/>
        public OtherAssociation11 OtherAssociation;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedPassenger", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AssociatedPassenger11 : PassengerInfoAssocType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PassengerInfoAssocType11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="token")]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicableFlight", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class ApplicableFlight11 : FlightInfoAssocType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailAssociation", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class OfferDetailAssociation11 : OfferDetailInfoAssocType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedService", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AssociatedService11 : ServiceInfoAssocType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class ServiceInfoAssocType11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BundleReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType110[] ItemsElementName;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAssociation", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class OtherAssociation11 : OtherOfferAssocType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OtherOfferAssocType11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOfferAssocTypeOtherAssociation11[] OtherAssociation;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class BagV172_DisclosureType11 {
        
        /// <remarks/>
        public string BagRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description11[] Descriptions;
        
        /// <remarks/>
        public Remarks11 Remarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class BaggageOfferCoreTypeBagDetailPrice11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType11))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltOtherOffer", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AltOtherOffer11 : AltOtherV172_OfferType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltOtherV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltOtherV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AltOtherV172_OfferType11 : OtherOfferCoreType11 {
        
        /// <remarks/>
        public MultiAssociationType11 Associations;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherV172_OfferType11))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OtherOfferCoreType11 {
        
        /// <remarks/>
        public OtherOfferCoreTypeOfferPrice11 OfferPrice;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class OtherOfferCoreTypeOfferPrice11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType11))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOffer", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AltPricedFlightOffer11 : AltPricedFlightV172_OfferType11 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltPricedFlightV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AltPricedFlightV172_OfferType11 : PricedFlightOfferCoreType11 {
        
        /// <remarks/>
        public MultiAssociationType11 Associations;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightV172_OfferType11))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PricedFlightOfferCoreType11 {
        
        /// <remarks/>
        public PricedFlightOfferCoreTypeOfferPrice11 OfferPrice;
        
        /// <remarks/>
        public FareDetail11 FareDetail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricedIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricingIncInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricingIncIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
