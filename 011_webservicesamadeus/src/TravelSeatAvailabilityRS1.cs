namespace webservices.amadeus
{
    using System.Xml.Serialization;


    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AddressContactType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AddressContactType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressContactType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressContactType12 : StructuredAddrType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AddressDetailType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AddressDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressDetailType22 : AddressCoreType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AddressDetailType/AddressCoreType/Directions/*'/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable = false)]
        public Direction12[] Directions;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/Direction/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Direction", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Direction12 : DirectionsType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DirectionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectionsType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/Item/*'/>
        [System.Xml.Serialization.XmlElementAttribute("Link", typeof(string), DataType = "anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(DirectionsTypeText12))]
        public object Item;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/Name/*'/>
        public string Name;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/From/*'/>
        public string From;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/To/*'/>
        public string To;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DirectionsType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AddressDetail/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetail", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressDetail12 : AddressDetailType22
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AirportCode/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirportCode12
    {
        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AirportCode/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AirportCode/Value/*'/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/Attributes/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Attributes", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Attributes12 : AttributesType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributesType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/Group/*'/>
        public AttributesTypeGroup12 Group;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/SubGroup/*'/>
        public AttributesTypeSubGroup12 SubGroup;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/Desc1/*'/>
        public AttributesTypeDesc112 Desc1;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/Desc2/*'/>
        public AttributesTypeDesc212 Desc2;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AttributesType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AllowanceDescription/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AllowanceDescription12 : BagAllowanceDescType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowanceDescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BagAllowanceDescType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/ApplicableParty/*'/>
        public string ApplicableParty;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/ApplicableBag/*'/>
        public string ApplicableBag;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/Descriptions/*'/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description12[] Descriptions;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDescType/Concept/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Concept;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/Description/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Description", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Description12 : DescriptionType13
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/Description/OriginDestinationReference/*'/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", DataType = "token")]
        public string[] OriginDestinationReference;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescriptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DescriptionType13
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Text/*'/>
        public DescriptionTypeText12 Text;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/MarkupStyle/*'/>
        public string MarkupStyle;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Link/*'/>
        public string Link;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/*'/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public DescriptionTypeMedia12[] Media;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/ObjectKey/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DescriptionTypeMedia12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/Item/*'/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type12))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink12))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type12))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/ItemElementName/*'/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType105 ItemElementName;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/UniqueIDContextType/AttachmentID/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaID_Type12 : UniqueIDContextType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/UniqueIDContextType/*'/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserID_Type12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyID_Type12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemID_Type12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorID_Type12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerID_Type12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaID_Type12))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "UniqueIDContextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("UniqueIDContextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UniqueIDContextType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/UniqueIDContextType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/UniqueIDContextType/Owner/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/UniqueIDContextType/Value/*'/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AgentUserID_Type/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgentUserID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AgentUserID_Type12 : UniqueIDContextType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AgentUserID_Type/Name/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AgencyID_Type/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgencyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AgencyID_Type12 : UniqueIDContextType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/SystemID_Type/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SystemID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemID_Type12 : UniqueIDContextType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/AggregatorID_Type/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AggregatorID_Type12 : UniqueIDContextType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/RetailerID_Type/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailerID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailerID_Type12 : UniqueIDContextType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/MediaLink/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaLink", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaLink12
    {
        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/MediaLink/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/MediaLink/ObjectMetaReferences/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/DescriptionType/Media/MediaLink/Value/*'/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
        public string Value;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBags", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarryOnBags12 : CarryOnAllowanceType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarryOnAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarryOnAllowanceType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/*'/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag12[] CarryOnBag;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnBag/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarryOnAllowanceTypeCarryOnBag12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/WeightAllowance/*'/>
        public WeightAllowance12 WeightAllowance;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/PieceAllowance/*'/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance12[] PieceAllowance;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/DimensionAllowance/*'/>
        public DimensionAllowance12 DimensionAllowance;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/AllowanceDescription/*'/>
        public AllowanceDescription12 AllowanceDescription;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/BaggageDeterminingCarrier/*'/>
        public BaggageDeterminingCarrierType12 BaggageDeterminingCarrier;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/BDC_AnalysisResult/*'/>
        public string BDC_AnalysisResult;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/WeightAllowance/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WeightAllowance12 : BagAllowanceWeightType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/WeightAllowance/BagAllowanceWeightType/DimensionAllowance/*'/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance12[] DimensionAllowance;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/CarryOnAllowanceType/CarryOnAllowanceType/CarryOnBag/DimensionAllowance/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowance", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DimensionAllowance12 : BagAllowanceDimensionType12
    {
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowanceDimensionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDimensionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BagAllowanceDimensionType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/ApplicableParty/*'/>
        public string ApplicableParty;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/DimensionUOM/*'/>
        public SizeUnitSimpleType12 DimensionUOM;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/Items/*'/>
        [System.Xml.Serialization.XmlElementAttribute("Dimensions", typeof(BagAllowanceDimensionTypeDimensions12))]
        [System.Xml.Serialization.XmlElementAttribute("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear12))]
        [System.Xml.Serialization.XmlElementAttribute("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear12))]
        public object[] Items;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/ApplicableBag/*'/>
        public string ApplicableBag;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/Descriptions/*'/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description12[] Descriptions;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceDimensionType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/*'/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowanceWeightType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BagAllowanceWeightType12
    {

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/ApplicableParty/*'/>
        public string ApplicableParty;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/MaximumWeight/*'/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight12[] MaximumWeight;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/ApplicableBag/*'/>
        public string ApplicableBag;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/Descriptions/*'/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description12[] Descriptions;

        /// <include file='TravelSeatAvailabilityRS.xml.doc' path='doc/other/BagAllowanceWeightType/refs/*'/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
