using System;
using System.Xml.Serialization;

namespace webservices.amadeus{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class KeyObjectBaseType1
    {
        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute(DataType = "token")]
        public string ObjectKey;

        [XmlAttribute]
        public bool PricedInd;

        [XmlIgnore]
        public bool PricedIndSpecified;
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRoot("RetailerID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public partial class RetailerID1 : RetailerID_Type1
    {
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRoot("MarketingCarrierAirline", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public partial class MarketingCarrierAirline1 : MarketingCarrierType1
    {
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "MarketingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class MarketingCarrierType1 : AirlineCoreRepType1
    {
        public FlightNumber1 FlightNumber;
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRoot("FlightNumber", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public partial class FlightNumber1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalSuffix;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType1))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class AirlineCoreRepType1 : SupplierCoreRepType2
    {
        public AirlineID1 AirlineID;
        public string Name;

    }




    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType1))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class SupplierCoreRepType2 : ActorObjectType1
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID1[] OtherIDs;
    }




    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType1))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class ActorObjectType1
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string metadata;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }




    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType2))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "PartnerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class PartnerCoreRepType1 : ActorObjectType1
    {
        public PartnerID1 PartnerID;
        public string Name;
        public string Type;
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public partial class PartnerID1 : PartnerCompanyID_Type1
    {
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "PartnerCompanyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class PartnerCompanyID_Type1
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }




/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class FulfillmentPartnerType2 : PartnerCoreRepType1
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable = false)]
        public FulfillmentPartnerTypeFulfillment1[] Fulfillments;
    }

/// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentLocation1
    {
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode1))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress1))]
        public object Item;
    }



}
