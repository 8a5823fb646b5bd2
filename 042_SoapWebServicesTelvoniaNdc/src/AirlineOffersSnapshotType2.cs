namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AirlineOffersSnapshotType2 {
        
        private AirlineOffersSnapshotTypePassengerQuantity2 passengerQuantityField;
        
        private AssociatedPassenger2 associatedPassengerField;
        
        private AirlineOffersSnapshotTypeSubTotal2 subTotalField;
        
        private AirlineOffersSnapshotTypeHighest2 highestField;
        
        private AirlineOffersSnapshotTypeLowest2 lowestField;

        private string matchedOfferQuantityField;
        
        private string refsField;

        public AirlineOffersSnapshotTypePassengerQuantity2 PassengerQuantity {
            get {
                return passengerQuantityField;
            }
            set {
                passengerQuantityField = value;
            }
        }
        
        public AssociatedPassenger2 AssociatedPassenger {
            get {
                return associatedPassengerField;
            }
            set {
                associatedPassengerField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeSubTotal2 SubTotal {
            get {
                return subTotalField;
            }
            set {
                subTotalField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeHighest2 Highest {
            get {
                return highestField;
            }
            set {
                highestField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeLowest2 Lowest {
            get {
                return lowestField;
            }
            set {
                lowestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity {
            get {
                return matchedOfferQuantityField;
            }
            set {
                matchedOfferQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedPassenger", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class AssociatedPassenger2 : PassengerInfoAssocType2 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class PassengerInfoAssocType2 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class AirlineOffersSnapshotTypeSubTotal2 {
        
        private SimpleCurrencyPrice2 simpleCurrencyPriceField;
        
        private EncodedCurrencyPrice2 encodedCurrencyPriceField;
        
        private DetailCurrencyPrice2 detailCurrencyPriceField;
        
        private CombinationPricing2 combinationPricingField;
        
        private AwardPricing2 awardPricingField;
        
        private string refsField;
        
        public SimpleCurrencyPrice2 SimpleCurrencyPrice {
            get {
                return simpleCurrencyPriceField;
            }
            set {
                simpleCurrencyPriceField = value;
            }
        }
        
        public EncodedCurrencyPrice2 EncodedCurrencyPrice {
            get {
                return encodedCurrencyPriceField;
            }
            set {
                encodedCurrencyPriceField = value;
            }
        }
        
        public DetailCurrencyPrice2 DetailCurrencyPrice {
            get {
                return detailCurrencyPriceField;
            }
            set {
                detailCurrencyPriceField = value;
            }
        }
        
        public CombinationPricing2 CombinationPricing {
            get {
                return combinationPricingField;
            }
            set {
                combinationPricingField = value;
            }
        }
        
        public AwardPricing2 AwardPricing {
            get {
                return awardPricingField;
            }
            set {
                awardPricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class AirlineOffersSnapshotTypeHighest2 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class AirlineOffersSnapshotTypeLowest2 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InvGuaranteeType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class InvGuaranteeType2 {
        
        private InvGuaranteeTypeInvGuaranteeTimeLimit2 invGuaranteeTimeLimitField;
        
        private string invGuaranteeIDField;
        
        private string offerReferencesField;
        
        private string refsField;
        
        public InvGuaranteeTypeInvGuaranteeTimeLimit2 InvGuaranteeTimeLimit {
            get {
                return invGuaranteeTimeLimitField;
            }
            set {
                invGuaranteeTimeLimitField = value;
            }
        }
        
        public string InvGuaranteeID {
            get {
                return invGuaranteeIDField;
            }
            set {
                invGuaranteeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferReferences {
            get {
                return offerReferencesField;
            }
            set {
                offerReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ItineraryType2 {
        
        private ItineraryTypeFlight2[] flightField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public ItineraryTypeFlight2[] Flight {
            get {
                return flightField;
            }
            set {
                flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class FlightOnlyType2 {
        
        private string segmentKeyField;
        
        private Departure3 departureField;
        
        private Arrival3 arrivalField;
        
        private MarketingCarrierFlightType2 marketingCarrierField;
        
        private Equipment3[] equipmentField;
        
        private FlightOnlyTypeOperatingCarrier2 operatingCarrierField;
        
        private CabinType2 cabinTypeField;
        
        private ClassOfService3 classOfServiceField;
        
        private FlightDetailType2 detailsField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return segmentKeyField;
            }
            set {
                segmentKeyField = value;
            }
        }
        
        public Departure3 Departure {
            get {
                return departureField;
            }
            set {
                departureField = value;
            }
        }
        
        public Arrival3 Arrival {
            get {
                return arrivalField;
            }
            set {
                arrivalField = value;
            }
        }
        
        public MarketingCarrierFlightType2 MarketingCarrier {
            get {
                return marketingCarrierField;
            }
            set {
                marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment3[] Equipment {
            get {
                return equipmentField;
            }
            set {
                equipmentField = value;
            }
        }
        
        public FlightOnlyTypeOperatingCarrier2 OperatingCarrier {
            get {
                return operatingCarrierField;
            }
            set {
                operatingCarrierField = value;
            }
        }
        
        public CabinType2 CabinType {
            get {
                return cabinTypeField;
            }
            set {
                cabinTypeField = value;
            }
        }
        
        public ClassOfService3 ClassOfService {
            get {
                return classOfServiceField;
            }
            set {
                classOfServiceField = value;
            }
        }
        
        public FlightDetailType2 Details {
            get {
                return detailsField;
            }
            set {
                detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferOrderQuantityType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferOrderQuantityType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferOrderQuantityType2 {
        
        private string itemField;
        
        private ItemChoiceType22 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Maximum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("Minimum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType22 ItemElementName {
            get {
                return itemElementNameField;
            }
            set {
                itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferGroupSizeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGroupSizeType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferGroupSizeType2 {
        
        private string[] itemsField;
        
        private ItemsChoiceType26[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Maximum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("Minimum", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType26[] ItemsElementName {
            get {
                return itemsElementNameField;
            }
            set {
                itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferValidPeriodType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferValidPeriodType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferValidPeriodType2 {
        
        private CoreDateGrpType2[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Earliest", typeof(OfferValidPeriodTypeEarliest2))]
        [System.Xml.Serialization.XmlElementAttribute("Latest", typeof(OfferValidPeriodTypeLatest2))]
        public CoreDateGrpType2[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferTermsType2 {
        
        private object itemField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType2))]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions2))]
        [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType2))]
        [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType2))]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Descriptions", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Descriptions", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class Descriptions2 {
        
        private Description2[] descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Description2[] Description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferTermsType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferTermsType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ListOfOfferTermsType2 {
        
        private OfferTermsType2[] termField;
        
        private string refsField;
        
        private string listKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Term")]
        public OfferTermsType2[] Term {
            get {
                return termField;
            }
            set {
                termField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return listKeyField;
            }
            set {
                listKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ServiceAssocType2 {
        
        private ServiceAssocTypePassenger2 passengerField;
        
        private ServiceAssocTypeFlight2 flightField;
        
        private ServiceAssocTypeOffer2 offerField;
        
        private ServiceOtherAssocTypeOtherAssociation2[] otherAssociationsField;
        
        private string seatReferenceField;
        
        public ServiceAssocTypePassenger2 Passenger {
            get {
                return passengerField;
            }
            set {
                passengerField = value;
            }
        }
        
        public ServiceAssocTypeFlight2 Flight {
            get {
                return flightField;
            }
            set {
                flightField = value;
            }
        }
        
        public ServiceAssocTypeOffer2 Offer {
            get {
                return offerField;
            }
            set {
                offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation2[] OtherAssociations {
            get {
                return otherAssociationsField;
            }
            set {
                otherAssociationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string SeatReference {
            get {
                return seatReferenceField;
            }
            set {
                seatReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class ServiceAssocTypePassenger2 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class ServiceAssocTypeOffer2 {
        
        private string offerReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferReferences {
            get {
                return offerReferencesField;
            }
            set {
                offerReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class ServiceOtherAssocTypeOtherAssociation2 {
        
        private ServiceOtherAssocTypeOtherAssociationType2 typeField;
        
        private string referenceValueField;
        
        public ServiceOtherAssocTypeOtherAssociationType2 Type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return referenceValueField;
            }
            set {
                referenceValueField = value;
            }
        }
    }
}
