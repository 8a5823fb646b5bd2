namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearMonthPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class YearMonthPeriodRepType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Effective;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Expiration;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Address1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressCore", typeof(AddressCore1))]
        [System.Xml.Serialization.XmlElementAttribute("AddressDetail", typeof(AddressDetail1))]
        public AddressCoreType1 Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressCore", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressCore1 : AddressCoreType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressDetailType2))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressCoreType1
    {

        /// <remarks/>
        public AddressCoreTypeAddress1 Address;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAddress", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PaymentAddress1 : PaymentAddrType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentAddrType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PaymentAddrType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street;

        /// <remarks/>
        public string PO_Box;

        /// <remarks/>
        public string BuildingRoom;

        /// <remarks/>
        public PaymentAddrTypeCity1 City;

        /// <remarks/>
        public string StateProv;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public string Country;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAddress", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SimpleAddress1 : SimpleAddrType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAddrType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SimpleAddrType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredAddress", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StructuredAddress1 : StructuredAddrType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressContactType1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredAddrType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StructuredAddrType1
    {

        /// <remarks/>
        public StructuredAddrTypeApplication1 Application;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street;

        /// <remarks/>
        public string BuildingRoom;

        /// <remarks/>
        public string PO_Box;

        /// <remarks/>
        public string CityName;

        /// <remarks/>
        public string StateProv;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public CountryCode1 CountryCode;

        /// <remarks/>
        public string County;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CountryCode1 : V172_CountryCodeType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_CountryCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V172_CountryCodeType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressContactType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressContactType1 : StructuredAddrType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressDetailType2 : AddressCoreType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable=false)]
        public Direction1[] Directions;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Direction", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Direction1 : DirectionsType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DirectionsType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Link", typeof(string), DataType="anyURI")]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(DirectionsTypeText1))]
        public object Item;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string From;

        /// <remarks/>
        public string To;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetail", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AddressDetail1 : AddressDetailType2
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCode", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AirportCode1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Attributes", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Attributes1 : AttributesType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AttributesType1
    {

        /// <remarks/>
        public AttributesTypeGroup1 Group;

        /// <remarks/>
        public AttributesTypeSubGroup1 SubGroup;

        /// <remarks/>
        public AttributesTypeDesc11 Desc1;

        /// <remarks/>
        public AttributesTypeDesc21 Desc2;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AllowanceDescription1 : BagAllowanceDescType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BagAllowanceDescType1
    {

        /// <remarks/>
        public string ApplicableParty;

        /// <remarks/>
        public string ApplicableBag;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description1[] Descriptions;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Concept;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Description", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Description1 : DescriptionType2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", DataType="token")]
        public string[] OriginDestinationReference;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescriptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DescriptionType2
    {

        /// <remarks/>
        public DescriptionTypeText1 Text;

        /// <remarks/>
        public string MarkupStyle;

        /// <remarks/>
        public string Link;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public DescriptionTypeMedia1[] Media;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DescriptionTypeMedia1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type1))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink1))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type1))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType12 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserID_Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyID_Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemID_Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorID_Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerID_Type1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaID_Type1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UniqueIDContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UniqueIDContextType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MediaID_Type1 : UniqueIDContextType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AgentUserID_Type1 : UniqueIDContextType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AgencyID_Type1 : UniqueIDContextType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SystemID_Type1 : UniqueIDContextType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AggregatorID_Type1 : UniqueIDContextType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RetailerID_Type1 : UniqueIDContextType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaLink", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MediaLink1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBags", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CarryOnBags1 : CarryOnAllowanceType1
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarryOnAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CarryOnAllowanceType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag1[] CarryOnBag;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CarryOnAllowanceTypeCarryOnBag1
    {

        /// <remarks/>
        public WeightAllowance1 WeightAllowance;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance1[] PieceAllowance;

        /// <remarks/>
        public DimensionAllowance1 DimensionAllowance;

        /// <remarks/>
        public AllowanceDescription1 AllowanceDescription;

        /// <remarks/>
        public BaggageDeterminingCarrierType1 BaggageDeterminingCarrier;

        /// <remarks/>
        public string BDC_AnalysisResult;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WeightAllowance1 : BagAllowanceWeightType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance1[] DimensionAllowance;
    }
}
