using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.Ndc
{
#pragma warning disable CA1707, CA1711, RCS1135
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("Attributes", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class Attributes18 : AttributesType18 {
    }
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AttributesType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("AttributesType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AttributesType18 {
        
        private AttributesTypeGroup18 groupField;
        
        private AttributesTypeSubGroup18 subGroupField;
        
        private AttributesTypeDesc118 desc1Field;
        
        private AttributesTypeDesc218 desc2Field;

        private string refsField;

        public AttributesTypeGroup18 Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public AttributesTypeSubGroup18 SubGroup {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }
        
        public AttributesTypeDesc118 Desc1 {
            get {
                return this.desc1Field;
            }
            set {
                this.desc1Field = value;
            }
        }
        
        public AttributesTypeDesc218 Desc2 {
            get {
                return this.desc2Field;
            }
            set {
                this.desc2Field = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AttributesTypeGroup18 {
        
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
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AttributesTypeSubGroup18 {
        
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
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AttributesTypeDesc118 {
        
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
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AttributesTypeDesc218 {
        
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
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class BaggageDetailMetadataTypeFareTariff18 {
        
        private string fareTypeField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string FareType {
            get {
                return this.fareTypeField;
            }
            set {
                this.fareTypeField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("MetadataObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlIncludeAttribute(typeof(PassengerMetadataType18))]
    [XmlIncludeAttribute(typeof(SeatMapMetadataType18))]
    [XmlIncludeAttribute(typeof(SeatMetadataType18))]
    [XmlIncludeAttribute(typeof(OfferTermsMetadataType18))]
    [XmlIncludeAttribute(typeof(OfferInstructionMetadataType18))]
    [XmlIncludeAttribute(typeof(OfferItemMetadataType28))]
    [XmlIncludeAttribute(typeof(MediaMetadataType18))]
    [XmlIncludeAttribute(typeof(ItineraryMetadataType18))]
    [XmlIncludeAttribute(typeof(FlightMetadataType28))]
    [XmlIncludeAttribute(typeof(DisclosureMetadataType18))]
    [XmlIncludeAttribute(typeof(DirectionsMetadataType18))]
    [XmlIncludeAttribute(typeof(BaggageQueryMetadataType18))]
    [XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType18))]
    [XmlIncludeAttribute(typeof(BaggageDetailMetadataType18))]
    [XmlIncludeAttribute(typeof(BaggageCheckedMetadataType18))]
    [XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType18))]
    [XmlIncludeAttribute(typeof(ZoneMetadataType18))]
    [XmlIncludeAttribute(typeof(StateProvMetadataType18))]
    [XmlIncludeAttribute(typeof(RuleMetadataType28))]
    [XmlIncludeAttribute(typeof(PriceMetadataType18))]
    [XmlIncludeAttribute(typeof(PenaltyMetadataType18))]
    [XmlIncludeAttribute(typeof(PaymentFormMetadataType18))]
    [XmlIncludeAttribute(typeof(LanguageMetadataType18))]
    [XmlIncludeAttribute(typeof(EquivalentID_MetadataType18))]
    [XmlIncludeAttribute(typeof(DescriptionMetadataType18))]
    [XmlIncludeAttribute(typeof(CurrencyMetadataType18))]
    [XmlIncludeAttribute(typeof(CountryMetadataType18))]
    [XmlIncludeAttribute(typeof(ContentMetadataType18))]
    [XmlIncludeAttribute(typeof(ContactMetadataType18))]
    [XmlIncludeAttribute(typeof(CodesetMetadataType18))]
    [XmlIncludeAttribute(typeof(CityMetadataType18))]
    [XmlIncludeAttribute(typeof(AirportMetadataType28))]
    [XmlIncludeAttribute(typeof(AircraftMetadataType18))]
    [XmlIncludeAttribute(typeof(AddressMetadataType28))]
    public class MetadataObjectBaseType18 {
        
        private AugmentationPoint18 augmentationPointField;
        
        private string refsField;
        
        private string metadataKeyField;
        
        public AugmentationPoint18 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
        public string MetadataKey {
            get {
                return this.metadataKeyField;
            }
            set {
                this.metadataKeyField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("AugmentationPoint", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class AugmentationPoint18 : AugPointInfoType18 {
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AugPointInfoType18 {
        
        private AugPointType18[] augPointField;
        
        private AugPointListType18 listsField;
        
        [XmlElementAttribute("AugPoint")]
        public AugPointType18[] AugPoint {
            get {
                return this.augPointField;
            }
            set {
                this.augPointField = value;
            }
        }
        
        public AugPointListType18 Lists {
            get {
                return this.listsField;
            }
            set {
                this.listsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AugPointListType18 : ListBaseType18 {
        
        private AugPointListTypeList18[] listField;
        
        [XmlElementAttribute("List")]
        public AugPointListTypeList18[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AugPointListTypeList18 {
        
        private AugPointListTypeListAugPointAssoc18[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc18[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;
        
        private string seqField;
        
        [XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc18[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
        public NamedAssocTypeNamedAssoc18[] NamedAssocs {
            get {
                return this.namedAssocsField;
            }
            set {
                this.namedAssocsField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string ListName {
            get {
                return this.listNameField;
            }
            set {
                this.listNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class AugPointListTypeListAugPointAssoc18 {
        
        private string keyRefField;
        
        private string ownerField;
        
        private string seqField;
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class NamedAssocTypeNamedAssoc18 {
        
        private NamedAssocTypeNamedAssocGroup18[] groupField;
        
        private NamedAssocTypeNamedAssocList18[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID18[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;
        
        private string fromField;
        
        private string seqField;
        
        [XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup18[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList18[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID18[] UniqueKeyID {
            get {
                return this.uniqueKeyIDField;
            }
            set {
                this.uniqueKeyIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }


        [XmlAttributeAttribute(DataType="IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }


        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class NamedAssocTypeNamedAssocGroup18 {
        
        private string groupKeyRefField;
        
        private string tokenRefField;
        
        private string seqField;
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string GroupKeyRef {
            get {
                return this.groupKeyRefField;
            }
            set {
                this.groupKeyRefField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string TokenRef {
            get {
                return this.tokenRefField;
            }
            set {
                this.tokenRefField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class NamedAssocTypeNamedAssocList18 {
        
        private string listKeyRefField;
        
        private string tokenRefField;
        
        private string seqField;
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string ListKeyRef {
            get {
                return this.listKeyRefField;
            }
            set {
                this.listKeyRefField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string TokenRef {
            get {
                return this.tokenRefField;
            }
            set {
                this.tokenRefField = value;
            }
        }


        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class NamedAssocTypeNamedAssocUniqueKeyID18 {
        
        private string uniqueID_RefField;
        
        private string seqField;
        
        [XmlAttributeAttribute()]
        public string UniqueID_Ref {
            get {
                return this.uniqueID_RefField;
            }
            set {
                this.uniqueID_RefField = value;
            }
        }


        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("ListBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlIncludeAttribute(typeof(AugPointListType18))]
    public class ListBaseType18 {
        
        private string listTokenField;
        
        private string ownerField;
        
        private string seqField;
        
        [XmlAttributeAttribute()]
        public string ListToken {
            get {
                return this.listTokenField;
            }
            set {
                this.listTokenField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }


        [XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
}
