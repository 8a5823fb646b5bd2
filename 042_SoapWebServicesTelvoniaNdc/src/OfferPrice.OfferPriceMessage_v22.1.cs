/*
 * Classes in this file map the XML of a seat availability message onto plain objects for
 * System.Xml.Serialization.XmlSerializer. They cover date periods, prepaid program holders, typed
 * identifiers, promotions, seat locations and rows, seat data and descriptions. The classes hold
 * no logic. Each property only stores and returns its backing field, and the attributes tell the
 * serializer whether a member becomes a child element, an attribute or the element's text. Nesting
 * follows the properties: for example, a seat core type holds a location, the location holds a
 * row, and the row holds seat data with its descriptions. Warning 1591 is switched off so that
 * undocumented public members raise no warning; it is switched back on at the end.
 */
#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DatePeriodRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("DatePeriodRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class DatePeriodRepType17 {
        
        /// <summary>
        /// DateTime is a value type, so it cannot be null. When no Effective element is read, this
        /// field keeps DateTime.MinValue, and only the matching flag below tells a real value from
        /// that default.
        /// </summary>
        private System.DateTime effectiveField;
        
        /// <summary>
        /// This flag and effectiveField work as a pair. XmlSerializer writes Effective only while
        /// the flag is true, and sets the flag to true when it reads an Effective element.
        /// </summary>
        private bool effectiveFieldSpecified;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;
        
        /// <summary>
        /// With DataType "date", the value is written as an XML Schema date with no time part, so
        /// any time of day on the DateTime is dropped when it is written. Check EffectiveSpecified
        /// before using the value read from a message.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. The serializer finds it by the name
        /// pattern property name plus "Specified". If a caller sets Effective but leaves this
        /// false, the element is silently omitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same rules as Effective: the date-only format drops the time, and the value is written
        /// or trusted only when ExpirationSpecified is true. The class does not check that
        /// Expiration falls after Effective.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <summary>
        /// Controls whether Expiration is written. For example, with Expiration set and this left
        /// false, the serialized period carries only Effective, or no child at all if that flag is
        /// also false.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailProgramName17 {
        
        /// <summary>
        /// Holds the element's text content. A null value is written as an empty element.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// XmlText maps this string to the text inside the element, not to a child element or an
        /// attribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailHolder17 {
        
        /// <summary>
        /// Typed as object because the XML allows one of two different elements here. The
        /// attributes on Item below decide which one.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Choice mapping: on read, an AgencyID element becomes an AgencyID17 and a PartnerID
        /// element becomes a PartnerID17. On write, the element name comes from the runtime type of
        /// Item. A value of any other type makes serialization fail with an
        /// InvalidOperationException, and null writes no child.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID17))]
        [global::System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID17))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("AgencyID", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class AgencyID17 : AgencyID_Type17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("AgencyID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class AgencyID_Type17 : UniqueIDContextType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserID_Type17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyID_Type17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemID_Type17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorID_Type17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerID_Type17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaID_Type17))]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="UniqueIDContextType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("UniqueIDContextType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class UniqueIDContextType17 {
        
        /// <summary>
        /// Backing store for the refs attribute. It is shared by every identifier subtype listed in
        /// the XmlInclude attributes on this class.
        /// </summary>
        private string refsField;
        
        private string ownerField;
        
        private string valueField;
        
        /// <summary>
        /// IDREFS means the value is a whitespace-separated list of ID references, for example "S1
        /// S2" for two targets. It stays one plain string here and is not split or resolved.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <summary>
        /// Written as an Owner attribute on the same element that carries the identifier text. It
        /// is left out when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <summary>
        /// The identifier itself is the element's text. Because Owner and refs are attributes, an
        /// element like AgencyID can carry all three without any child elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("AgentUserID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class AgentUserID_Type17 : UniqueIDContextType17 {
        
        /// <summary>
        /// Only AgentUserID_Type17 adds a member to the shared identifier base. Its other sibling
        /// subtypes inherit refs, Owner and Value.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// Written as a Name attribute beside the inherited Owner and refs attributes. The
        /// identifier text still comes from the inherited Value.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SystemID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SystemID_Type17 : UniqueIDContextType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("AggregatorID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class AggregatorID_Type17 : UniqueIDContextType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailerID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class RetailerID_Type17 : UniqueIDContextType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("MediaID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class MediaID_Type17 : UniqueIDContextType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class PartnerID17 : PartnerCompanyID_Type17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class PartnerCompanyID_Type17 {
        
        /// <summary>
        /// PartnerCompanyID_Type17 does not derive from UniqueIDContextType17. It repeats refs and
        /// Value but has no Owner, so partner IDs and agency IDs do not share a base type.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// Backing store for a second reference list that is separate from refs. Both are written
        /// as attributes on the same element.
        /// </summary>
        private string objectMetaReferencesField;
        
        private string valueField;
        
        /// <summary>
        /// Same IDREFS rule as refs on the unique ID types: a whitespace-separated list of ID
        /// references kept as one string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <summary>
        /// Written as the ObjectMetaReferences attribute. It uses the same IDREFS format as refs,
        /// so it also holds a space-separated list in a single string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        /// <summary>
        /// The partner identifier is the element's text content, next to the two reference
        /// attributes.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProgramStatusQualifier", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class ProgramStatusQualifier17 {
        
        /// <summary>
        /// Each entry becomes its own ProgramStatus element, with no wrapper element around them.
        /// Because entries are typed as object, their runtime types must be types the serializer
        /// can map.
        /// </summary>
        private object[] programStatusField;
        
        private string refsField;
        
        /// <summary>
        /// No type is given on this element mapping, so entries are read and written as object.
        /// Their concrete types are carried in the XML rather than fixed here, which makes the
        /// contents harder to use without casting.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ProgramStatus")]
        public object[] ProgramStatus {
            get {
                return this.programStatusField;
            }
            set {
                this.programStatusField = value;
            }
        }
        
        /// <summary>
        /// IDREFS reference list on the ProgramStatusQualifier element, kept as one
        /// whitespace-separated string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("PromotionQualifiers", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class PromotionQualifiers7 : PromoQualifierType17 {
        /// <summary>
        /// PromotionQualifiers7 reaches PromotionType17 through PromoQualifierType17. It therefore
        /// carries Code, Link, Issuer, Remarks, VoucherOwner and refs, and adds only this
        /// attribute.
        /// </summary>
        private string cC_IssuingCountryIndField;
        
        /// <summary>
        /// Written as an attribute on the PromotionQualifiers element, next to the inherited refs
        /// attribute. It is omitted when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CC_IssuingCountryInd {
            get {
                return this.cC_IssuingCountryIndField;
            }
            set {
                this.cC_IssuingCountryIndField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PromoQualifierType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("PromoQualifierType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class PromoQualifierType17 : PromotionType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(PromoQualifierType17))]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("PromotionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class PromotionType17 {
        /// <summary>
        /// Code is a class rather than a string, so the promotion code can carry its own reference
        /// attributes. See PromotionTypeCode17.
        /// </summary>
        private PromotionTypeCode17 codeField;

        /// <summary>
        /// Backing store for Link, which is typed anyURI in the schema but stored as a plain
        /// string.
        /// </summary>
        private string linkField;

        /// <summary>
        /// Issuer is a wrapper class that holds exactly one of three identifier kinds in its Item
        /// property.
        /// </summary>
        private PromotionTypeIssuer17 issuerField;

        private Remarks17 remarksField;

        /// <summary>
        /// Backing store for VoucherOwner, which is written as plain element text.
        /// </summary>
        private string voucherOwnerField;

        private string refsField;

        /// <summary>
        /// With no attribute, this becomes a child element named Code, written first among the
        /// promotion's elements. It is left out when null.
        /// </summary>
        public PromotionTypeCode17 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <summary>
        /// DataType "anyURI" marks this string as a URI in the schema. The property itself does no
        /// checking or parsing of the string.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }

        /// <summary>
        /// Written as an Issuer child element whose single child is AgencyID, AirlineID or
        /// PartnerID. Which one is decided by the runtime type stored in
        /// PromotionTypeIssuer17.Item.
        /// </summary>
        public PromotionTypeIssuer17 Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }

        /// <summary>
        /// Written as a Remarks child element. It is omitted when null.
        /// </summary>
        public Remarks17 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        /// <summary>
        /// A plain string child element. Unlike Issuer, it carries no typed identifier, only text.
        /// </summary>
        public string VoucherOwner {
            get {
                return this.voucherOwnerField;
            }
            set {
                this.voucherOwnerField = value;
            }
        }
        
        /// <summary>
        /// Reference list attribute on the promotion element. PromotionQualifiers inherits it
        /// through the two base classes.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PromotionTypeCode17 {
        
        /// <summary>
        /// PromotionTypeCode17 has the same shape as PartnerCompanyID_Type17: two IDREFS attributes
        /// around a text value.
        /// </summary>
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;
        
        /// <summary>
        /// Whitespace-separated ID references on the Code element, kept as one string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <summary>
        /// A second IDREFS attribute, separate from refs. Both can appear on the same Code element.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        /// <summary>
        /// The promotion code itself is the text of the Code element.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class PromotionTypeIssuer17 {
        
        /// <summary>
        /// Holds exactly one issuer identifier. Its runtime type decides which element name is
        /// written.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Choice mapping: AgencyID becomes AgencyID17, AirlineID becomes AirlineID17 and PartnerID
        /// becomes PartnerID17. On write, the element name follows the runtime type, and a type not
        /// in this list makes serialization fail. This adds AirlineID to the two choices on the
        /// prepaid program holder.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID17))]
        [global::System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID17))]
        [global::System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID17))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatQualifierAssignment17 : SeatCoreType17 {
        
        /// <summary>
        /// The derived class adds one element to the inherited Location and refs. XmlSerializer
        /// writes the base class's elements before the derived ones, so Location comes before
        /// SeatAssociation.
        /// </summary>
        private SeatAssociation17 seatAssociationField;
        
        /// <summary>
        /// Written as a SeatAssociation child element, which links this seat to segments and
        /// passengers by reference.
        /// </summary>
        public SeatAssociation17 SeatAssociation {
            get {
                return this.seatAssociationField;
            }
            set {
                this.seatAssociationField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatAssociation", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class SeatAssociation17 {
        
        /// <summary>
        /// Backing store for the segment references. It is a class so that it can carry board and
        /// off-board attributes beside the reference list.
        /// </summary>
        private SegmentReferences17 segmentReferencesField;
        
        private string passengerReferenceField;
        
        /// <summary>
        /// Written as a SegmentReferences child whose attributes are OnPoint and OffPoint and whose
        /// text is the list of references.
        /// </summary>
        public SegmentReferences17 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }
        
        /// <summary>
        /// This is an IDREFS child element rather than an attribute. Several passengers are written
        /// as one space-separated string inside a single PassengerReference element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SegmentReferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class SegmentReferences17 {
        
        /// <summary>
        /// Backing store for the OnPoint attribute, which is stored as free text.
        /// </summary>
        private string onPointField;
        
        private string offPointField;
        
        private string valueField;
        
        /// <summary>
        /// OnPoint and OffPoint are plain string attributes. Nothing here checks their format or
        /// that they differ.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint {
            get {
                return this.onPointField;
            }
            set {
                this.onPointField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint {
            get {
                return this.offPointField;
            }
            set {
                this.offPointField = value;
            }
        }
        
        /// <summary>
        /// The element text is an IDREFS list. For example, "SEG1 SEG2" names two segments inside
        /// one SegmentReferences element.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatDetailType17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType17))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType17))]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SeatCoreType17 {
        
        /// <summary>
        /// Every type derived from SeatCoreType17 shares this location through inheritance.
        /// </summary>
        private SeatLocationType27 locationField;
        
        /// <summary>
        /// Backing store for the refs attribute on the seat element.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// Written as a Location child element. The XmlInclude attributes on this class let a
        /// derived seat type be written where SeatCoreType17 is declared, with xsi:type marking the
        /// concrete type.
        /// </summary>
        public SeatLocationType27 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// Reference list attribute on every seat element, kept as one whitespace-separated string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatLocationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatLocationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SeatLocationType27 {
        /// <summary>
        /// Only this backing field is declared before the properties. The others follow them below,
        /// and XmlSerializer ignores private fields, so their position does not matter.
        /// </summary>
        private string columnField;

        /// <summary>
        /// Written as a Column child element holding plain text.
        /// </summary>
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }

        /// <summary>
        /// Row is a class, so the row carries a number, a type, seat data and references rather
        /// than a plain value.
        /// </summary>
        public SeatLocationTypeRow17 Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }

        /// <summary>
        /// Unlike Media, this array is wrapped: a Characteristics element holds one Characteristic
        /// element per entry. IsNullable=false means null entries are skipped rather than written
        /// as nil elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Characteristic", IsNullable=false)]
        public SeatLocationTypeCharacteristic17[] Characteristics {
            get {
                return this.characteristicsField;
            }
            set {
                this.characteristicsField = value;
            }
        }

        /// <summary>
        /// Written as an Associations child element. It is omitted when null.
        /// </summary>
        public Associations17 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        /// <summary>
        /// These private fields back Row, Characteristics and Associations above. Moving them does
        /// not change the XML.
        /// </summary>
        private SeatLocationTypeRow17 rowField;

        private SeatLocationTypeCharacteristic17[] characteristicsField;

        private Associations17 associationsField;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatLocationTypeRow17 {
        /// <summary>
        /// The row number is a class with a text value, not a numeric type, so values like "12" are
        /// kept as strings.
        /// </summary>
        private SeatMapRowNbrType17 numberField;

        private string typeField;

        private SeatLocationTypeRowSeatData17 seatDataField;

        private string refsField;

        /// <summary>
        /// Written as a Number element whose text comes from SeatMapRowNbrType17.Value. Nothing
        /// here parses or checks it as a number.
        /// </summary>
        public SeatMapRowNbrType17 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <summary>
        /// A plain string child element named Type.
        /// </summary>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <summary>
        /// Written as a SeatData element. Its contents come from SeatDataType17, which is the only
        /// base type of SeatLocationTypeRowSeatData17.
        /// </summary>
        public SeatLocationTypeRowSeatData17 SeatData {
            get {
                return this.seatDataField;
            }
            set {
                this.seatDataField = value;
            }
        }

        /// <summary>
        /// IDREFS reference list attribute on the Row element.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMapRowNbrType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatMapRowNbrType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SeatMapRowNbrType17 {
        
        /// <summary>
        /// Stored as a string, so leading zeros and non-digit text pass through unchanged.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// The row number is the element text. Any ordering or arithmetic on row numbers has to
        /// parse this string first.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatLocationTypeRowSeatData17 : SeatDataType17 {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatDataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatDataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SeatDataType17 {
        /// <summary>
        /// Backing store for the wrapped Descriptions list.
        /// </summary>
        private Description17[] descriptionsField;

        /// <summary>
        /// SizeUnitSimpleType17 follows the Specified pattern, which applies to value types. It
        /// therefore cannot be null, and the flag below decides whether UOM appears at all.
        /// </summary>
        private SizeUnitSimpleType17 uOMField;

        private bool uOMFieldSpecified;

        private object[] itemsField;

        private ItemsChoiceType143[] itemsElementNameField;

        private SeatDataTypeMarketing17 marketingField;

        /// <summary>
        /// Wrapped array: a Descriptions element holds one Description element per entry. Null
        /// entries are skipped on write.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description17[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }

        /// <summary>
        /// Written as a UOM element only while UOMSpecified is true. Otherwise the type's default
        /// value stays unseen in the XML.
        /// </summary>
        public SizeUnitSimpleType17 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        /// <summary>
        /// The serializer finds this flag by its name. Setting UOM without setting this flag to
        /// true drops the unit, and readers should check it before trusting UOM.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }

        /// <summary>
        /// Items and ItemsElementName are parallel arrays. Because SeatPitchLow and SeatWidthLow
        /// are both decimal, the runtime type alone cannot pick the element name, so
        /// XmlChoiceIdentifier makes the serializer read the name from ItemsElementName at the same
        /// index. For example, Items {30m, 17.5m} paired with entries naming SeatPitchLow and
        /// SeatWidthLow writes SeatPitchLow 30 and then SeatWidthLow 17.5.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Keywords", typeof(SeatDataTypeKeywords17))]
        [global::System.Xml.Serialization.XmlElementAttribute("SeatPitchLow", typeof(decimal))]
        [global::System.Xml.Serialization.XmlElementAttribute("SeatWidthLow", typeof(decimal))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this array from being written as its own element; it only names each
        /// entry of Items. It must be exactly as long as Items, and each entry must agree with the
        /// runtime type at its index, or serialization fails.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType143[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        /// <summary>
        /// Written as a Marketing element after the Items choice elements. It is omitted when null.
        /// </summary>
        public SeatDataTypeMarketing17 Marketing {
            get {
                return this.marketingField;
            }
            set {
                this.marketingField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("Description", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class Description17 : DescriptionType17 {
        
        /// <summary>
        /// Backing store for the origin-destination references, which are kept as separate strings
        /// rather than one list.
        /// </summary>
        private string[] originDestinationReferenceField;
        
        /// <summary>
        /// Unlike the IDREFS strings elsewhere, this is an unwrapped array of single IDREF values.
        /// Each entry becomes its own OriginDestinationReference element, so two
        /// origin-destinations give two elements, not one space-separated string.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", DataType="IDREF")]
        public string[] OriginDestinationReference {
            get {
                return this.originDestinationReferenceField;
            }
            set {
                this.originDestinationReferenceField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DescriptionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [global::System.Xml.Serialization.XmlRootAttribute("DescriptionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class DescriptionType17 {
        /// <summary>
        /// Text is a class so that the description text can carry its own refs attribute.
        /// </summary>
        private DescriptionTypeText17 textField;

        private string markupStyleField;

        private string linkField;

        private DescriptionTypeMedia17[] mediaField;

        private string refsField;

        private string objectKeyField;

        /// <summary>
        /// Written as a Text element whose content comes from DescriptionTypeText17.Value.
        /// </summary>
        public DescriptionTypeText17 Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <summary>
        /// A plain string element naming how the text is marked up. The code does not interpret or
        /// check it.
        /// </summary>
        public string MarkupStyle {
            get {
                return this.markupStyleField;
            }
            set {
                this.markupStyleField = value;
            }
        }

        /// <summary>
        /// This Link has no anyURI data type, unlike Link on PromotionType17. It is written as an
        /// ordinary string element.
        /// </summary>
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }

        /// <summary>
        /// Unwrapped array: each entry is written as its own Media element directly inside the
        /// description, with no container element. A null array writes no Media elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Media")]
        public DescriptionTypeMedia17[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }

        /// <summary>
        /// IDREFS reference list attribute on the description element.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <summary>
        /// DataType "ID" marks this attribute as an XML Schema ID. The schema requires it to be a
        /// valid name and unique within the document, which is what lets IDREFS values elsewhere
        /// point at it. The property does not check this itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class DescriptionTypeText17 {
        
        /// <summary>
        /// Backing store for the refs attribute carried on the Text element itself.
        /// </summary>
        private string refsField;
        
        private string valueField;
        
        /// <summary>
        /// Whitespace-separated ID references on the Text element, separate from the refs attribute
        /// on the enclosing description.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <summary>
        /// The description's actual wording is the text content of the Text element. A null value
        /// gives an empty Text element.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

#pragma warning restore 1591
