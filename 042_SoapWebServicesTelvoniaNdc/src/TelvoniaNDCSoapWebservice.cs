using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc {
    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceResMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class FltPriceResMetadataType {
        private FltPriceResMetadataTypeShopping shoppingField;
        private FltPriceResMetadataTypeTraveler travelerField;
        private FltPriceResMetadataTypeOtherMetadata[] otherField;
        public FltPriceResMetadataTypeShopping Shopping {
            get { return shoppingField; }
            set { shoppingField = value; }
        }
        public FltPriceResMetadataTypeTraveler Traveler {
            get { return travelerField; }
            set { travelerField = value; }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public FltPriceResMetadataTypeOtherMetadata[] Other {
            get { return otherField; }
            set { otherField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class FltPriceResMetadataTypeShopping {
        
        private ShopMetadataGroup5 shopMetadataGroupField;
        
        public ShopMetadataGroup5 ShopMetadataGroup {
            get {
                return this.shopMetadataGroupField;
            }
            set {
                this.shopMetadataGroupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ShopMetadataGroup", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class ShopMetadataGroup5 {
        
        private object[] baggageField;
        
        private Fare5 fareField;
        
        private object[] flightField;
        
        private DirectionMetadatas5[] locationField;
        
        private object[] offerField;
        
        private DiscountMetadatas5[] pricingField;
        
        private Qualifier5 qualifierField;
        
        private object[] seatField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas5), IsNullable=false)]
        public object[] Baggage {
            get {
                return this.baggageField;
            }
            set {
                this.baggageField = value;
            }
        }
        
        public Fare5 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata5), IsNullable=false)]
        public object[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DirectionMetadatas", IsNullable=false)]
        public DirectionMetadatas5[] Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas5), IsNullable=false)]
        public object[] Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountMetadatas", IsNullable=false)]
        public DiscountMetadatas5[] Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        public Qualifier5 Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas5), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas5), IsNullable=false)]
        public object[] Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadata", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class BaggageDetailMetadata5 : BaggageDetailMetadataType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class BaggageDetailMetadataType5 : MetadataObjectBaseType5 {
        private Attributes5 attributesField;
        private BaggageDetailMetadataTypeFareTariff5 fareTariffField;
        private string fareRuleField;
        private string fareCatField;
        public Attributes5 Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public BaggageDetailMetadataTypeFareTariff5 FareTariff {
            get {
                return this.fareTariffField;
            }
            set {
                this.fareTariffField = value;
            }
        }
        
        public string FareRule {
            get {
                return this.fareRuleField;
            }
            set {
                this.fareRuleField = value;
            }
        }
        
        public string FareCat {
            get {
                return this.fareCatField;
            }
            set {
                this.fareCatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Attributes", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class Attributes5 : AttributesType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AttributesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class AttributesType5 {
        private AttributesTypeGroup5 groupField;
        private AttributesTypeSubGroup5 subGroupField;
        private AttributesTypeDesc15 desc1Field;
        private AttributesTypeDesc25 desc2Field;
        private string refsField;
        public AttributesTypeGroup5 Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public AttributesTypeSubGroup5 SubGroup {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }
        
        public AttributesTypeDesc15 Desc1 {
            get {
                return this.desc1Field;
            }
            set {
                this.desc1Field = value;
            }
        }
        
        public AttributesTypeDesc25 Desc2 {
            get {
                return this.desc2Field;
            }
            set {
                this.desc2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class AttributesTypeGroup5 {
        private string codeField;
        private string textField;
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class AttributesTypeSubGroup5 {
        private string codeField;
        private string textField;
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class AttributesTypeDesc15 {
        private string codeField;
        private string textField;
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class AttributesTypeDesc25 {
        private string codeField;
        private string textField;
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class BaggageDetailMetadataTypeFareTariff5 {
        private string fareTypeField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType {
            get {
                return this.fareTypeField;
            }
            set {
                this.fareTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType5))]
    public class MetadataObjectBaseType5 {
        private AugmentationPoint5 augmentationPointField;
        private string refsField;
        private string metadataKeyField;
        public AugmentationPoint5 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string MetadataKey {
            get {
                return this.metadataKeyField;
            }
            set {
                this.metadataKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugmentationPoint", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class AugmentationPoint5 : AugPointInfoType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class AugPointInfoType5 {

        private AugPointType5[] augPointField;

        private AugPointListType5 listsField;

        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType5[] AugPoint {
            get {
                return this.augPointField;
            }
            set {
                this.augPointField = value;
            }
        }

        public AugPointListType5 Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class AddressMetadataTypeFieldName6 {
        
        private bool mandatoryField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mandatory {
            get {
                return this.mandatoryField;
            }
            set {
                this.mandatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressMetadataType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadataType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AddressMetadataType7 : MetadataObjectBaseType6 {
        private Position6 positionField;
        private string addressTypeField;
        private AddressMetadataTypeFieldName6[] addressFieldsField;
        public Position6 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
        public AddressMetadataTypeFieldName6[] AddressFields {
            get {
                return this.addressFieldsField;
            }
            set {
                this.addressFieldsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AssociatedObjectBaseType6 {
        private string refsField;
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool refundAllIndField;
        private bool refundAllIndFieldSpecified;
        private bool exemptAllIndField;
        private bool exemptAllIndFieldSpecified;
        private bool allGuaranteeIndField;
        private bool allGuaranteeIndFieldSpecified;
        private bool disclosureIndField;
        private bool disclosureIndFieldSpecified;
        private bool browserIndField;
        private bool browserIndFieldSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd {
            get {
                return this.allGuaranteeIndField;
            }
            set {
                this.allGuaranteeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified {
            get {
                return this.allGuaranteeIndFieldSpecified;
            }
            set {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd {
            get {
                return this.disclosureIndField;
            }
            set {
                this.disclosureIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified {
            get {
                return this.disclosureIndFieldSpecified;
            }
            set {
                this.disclosureIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd {
            get {
                return this.browserIndField;
            }
            set {
                this.browserIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowserIndSpecified {
            get {
                return this.browserIndFieldSpecified;
            }
            set {
                this.browserIndFieldSpecified = value;
            }
        }
    }
    #pragma warning restore 1591
}
