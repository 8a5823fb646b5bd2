using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class PointOfSaleTypeRequestTime11 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Zone;

    /// <remarks/>
    [XmlTextAttribute()]
    public System.DateTime Value;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class PointOfSaleTypeTouchPoint11 {
    
    /// <remarks/>
    public PointOfSaleTypeTouchPointDevice11 Device;

    /// <remarks/>
    public string Event;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class PointOfSaleTypeTouchPointDevice11 : CodesetType11 {
    
    /// <remarks/>
    public Position11 Position;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "CodesetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("CodesetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
public class CodesetType11 {
    /// <remarks/>
    public string Code;

    /// <remarks/>
    public string Definition;

    /// <remarks/>
    public string TableName;

    /// <remarks/>
    [XmlElementAttribute(DataType = "anyURI")]
    public string Link;

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("Party", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class Party11 : MsgPartiesType21 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "MsgPartiesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("MsgPartiesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
public class MsgPartiesType21 {
    /// <remarks/>
    public MsgPartiesTypeSender11 Sender;

    /// <remarks/>
    [XmlArrayAttribute(IsNullable = true)]
    [XmlArrayItemAttribute("Participant", IsNullable = false)]
    public MsgPartiesTypeParticipant11[] Participants;

    /// <remarks/>
    [XmlElementAttribute(IsNullable = true)]
    public MsgPartiesTypeRecipient11 Recipient;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class MsgPartiesTypeSender11 {
    
    /// <remarks/>
    [XmlElementAttribute("AgentUserSender", typeof(AgentUserSender11))]
    [XmlElementAttribute("AggregatorSender", typeof(AggregatorSender11))]
    [XmlElementAttribute("CorporateSender", typeof(CorporateSender11))]
    [XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender11))]
    [XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender11))]
    [XmlElementAttribute("ORA_Sender", typeof(ORA_Sender11))]
    [XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender11))]
    [XmlElementAttribute("POA_Sender", typeof(POA_Sender11))]
    [XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender11))]
    [XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender11))]
    public object Item;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("AgentUserSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class AgentUserSender11 : AgentUserSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("AggregatorSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class AggregatorSender11 : AggregatorSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("CorporateSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class CorporateSender11 {
    /// <remarks/>
    public string Name;

    /// <remarks/>
    public string ID;

    /// <remarks/>
    public string CorporateCode;

    /// <remarks/>
    public string IATA_Number;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("EnabledSystemSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class EnabledSystemSender11 : EnabledSysSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("MarketingCarrierSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class MarketingCarrierSender11 : MarketingCarrierSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("ORA_Sender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class ORA_Sender11 : ORA_AirlineSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("OperatingCarrierSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class OperatingCarrierSender11 : OperatingCarrierSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("POA_Sender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class POA_Sender11 : POA_AirlineSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("RetailPartnerSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class RetailPartnerSender11 : RetailSupplierSenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("TravelAgencySender", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class TravelAgencySender11 : TravelAgencySenderType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class MsgPartiesTypeParticipant11 {
    
    /// <remarks/>
    public AggregatorParticipant11 AggregatorParticipant;

    /// <remarks/>
    public EnabledSystemParticipant11 EnabledSystemParticipant;

    /// <remarks/>
    public MarketingCarrierParticipant11 MarketingCarrierParticipant;

    /// <remarks/>
    public ORA_Participant11 ORA_Participant;

    /// <remarks/>
    public OperatingCarrierParticipant11 OperatingCarrierParticipant;

    /// <remarks/>
    public POA_Participant11 POA_Participant;

    /// <remarks/>
    public RetailSupplierParticipant11 RetailSupplierParticipant;

    /// <remarks/>
    public TravelAgencyParticipant11 TravelAgencyParticipant;

    /// <remarks/>
    public CorporateParticipant11 CorporateParticipant;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("AggregatorParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class AggregatorParticipant11 : AggregatorParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("EnabledSystemParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class EnabledSystemParticipant11 : EnabledSysParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("MarketingCarrierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class MarketingCarrierParticipant11 : MarketingCarrierParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("ORA_Participant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class ORA_Participant11 : ORA_AirlineParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("OperatingCarrierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class OperatingCarrierParticipant11 : OperatingCarrierParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("POA_Participant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class POA_Participant11 : POA_AirlineParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("RetailSupplierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class RetailSupplierParticipant11 : RetailSupplierParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("TravelAgencyParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class TravelAgencyParticipant11 : TravelAgencyParticipantType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("CorporateParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class CorporateParticipant11 {
    /// <remarks/>
    public string Name;

    /// <remarks/>
    public string ID;

    /// <remarks/>
    public string CorporateCode;

    /// <remarks/>
    public string IATA_Number;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class MsgPartiesTypeRecipient11 {
    
    /// <remarks/>
    [XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient11))]
    [XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient11))]
    [XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient11))]
    [XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient11))]
    [XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient11))]
    [XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient11))]
    [XmlElementAttribute("POA_Recipient", typeof(POA_Recipient11))]
    [XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient11))]
    [XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient11))]
    public ActorObjectType11 Item;
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("AgentUserRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class AgentUserRecipient11 : AgentUserRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("AggregatorRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class AggregatorRecipient11 : AggregatorRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("EnabledSystemRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class EnabledSystemRecipient11 : EnabledSysRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("MarketingCarrierRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class MarketingCarrierRecipient11 : MarketingCarrierRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("ORA_Recipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class ORA_Recipient11 : ORA_AirlineRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("OperatingCarrierRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class OperatingCarrierRecipient11 : OperatingCarrierRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("POA_Recipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class POA_Recipient11 : POA_AirlineRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("RetailPartnerRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class RetailPartnerRecipient11 : RetailSupplierRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("TravelAgencyRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class TravelAgencyRecipient11 : TravelAgencyRecipientType11 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("Errors", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
public class Errors14 : ErrorsType16 {
}

/// <remarks/>
[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[XmlRootAttribute("ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
public class ErrorsType16 {
    
    /// <remarks/>
    [XmlElementAttribute("Error")]
    public V172_ErrorType11[] Error;
}
