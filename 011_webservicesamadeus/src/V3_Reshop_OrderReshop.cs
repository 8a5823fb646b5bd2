namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CorePeriodGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("CorePeriodGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class CorePeriodGrpType8 {
    public DatePeriodType8? Date;
    public DateTimePeriodType10? DateTime;
    public CorePeriodGrpTypeTimeStamp8? TimeStamp;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DatePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("DatePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class DatePeriodType8 {

    [XmlAttribute(DataType="date")]
    public DateTime Effective;

    [XmlIgnore]
    public bool EffectiveSpecified;

    [XmlAttribute(DataType="date")]
    public DateTime Expiration;

    [XmlIgnore]
    public bool ExpirationSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DateTimePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("DateTimePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class DateTimePeriodType10 {

    [XmlAttribute()]
    public DateTime Effective;

    [XmlIgnore]
    public bool EffectiveSpecified;

    [XmlAttribute()]
    public DateTime Expiration;

    [XmlIgnore]
    public bool ExpirationSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class CorePeriodGrpTypeTimeStamp8 {

    [XmlAttribute()]
    public DateTime Effective;

    [XmlIgnore]
    public bool EffectiveSpecified;

    [XmlAttribute()]
    public DateTime Expiration;

    [XmlIgnore]
    public bool ExpirationSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("PointOfSale", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class PointOfSale8 : PointOfSaleType12 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class PointOfSaleType12 {
    public PointOfSaleTypeLocation8? Location;
    public PointOfSaleTypeRequestTime8? RequestTime;
    public PointOfSaleTypeTouchPoint8? TouchPoint;

    [XmlAttribute(DataType="token")]
    public string? id;

    [XmlAttribute(DataType="token")]
    public string? refs;

    [XmlAttribute()]
    public string? AgentDutyCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CodesetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("CodesetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class CodesetType8 {

    public string? Code;
    public string? Definition;
    public string? TableName;

    [XmlElement(DataType="anyURI")]
    public string? Link;

    [XmlAttribute(DataType="token")]
    public string? refs;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("Party", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class Party8 : MsgPartiesType9 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MsgPartiesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("MsgPartiesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class MsgPartiesType9 {
    public MsgPartiesTypeSender8? Sender;

    [XmlArray(IsNullable=true)]
    [XmlArrayItem("Participant", IsNullable=false)]
    public MsgPartiesTypeParticipant8[]? Participants;

    [XmlElement(IsNullable=true)]
    public MsgPartiesTypeRecipient8? Recipient;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class MsgPartiesTypeSender8 {
    [XmlElement("AgentUserSender", typeof(AgentUserSender8))]
    [XmlElement("AggregatorSender", typeof(AggregatorSender8))]
    [XmlElement("CorporateSender", typeof(CorporateSender8))]
    [XmlElement("EnabledSystemSender", typeof(EnabledSystemSender8))]
    [XmlElement("MarketingCarrierSender", typeof(MarketingCarrierSender8))]
    [XmlElement("ORA_Sender", typeof(ORA_Sender8))]
    [XmlElement("OperatingCarrierSender", typeof(OperatingCarrierSender8))]
    [XmlElement("POA_Sender", typeof(POA_Sender8))]
    [XmlElement("RetailPartnerSender", typeof(RetailPartnerSender8))]
    [XmlElement("TravelAgencySender", typeof(TravelAgencySender8))]
    public object? Item;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("AgentUserSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class AgentUserSender8 : AgentUserSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("AggregatorSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class AggregatorSender8 : AggregatorSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("CorporateSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class CorporateSender8 {
    public string? Name;
    public string? ID;
    public string? CorporateCode;
    public string? IATA_Number;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("EnabledSystemSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class EnabledSystemSender8 : EnabledSysSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("MarketingCarrierSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class MarketingCarrierSender8 : MarketingCarrierSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("ORA_Sender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class ORA_Sender8 : ORA_AirlineSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("OperatingCarrierSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class OperatingCarrierSender8 : OperatingCarrierSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("POA_Sender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class POA_Sender8 : POA_AirlineSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("RetailPartnerSender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class RetailPartnerSender8 : RetailSupplierSenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("TravelAgencySender", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class TravelAgencySender8 : TravelAgencySenderType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("AggregatorParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class AggregatorParticipant8 : AggregatorParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("EnabledSystemParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class EnabledSystemParticipant8 : EnabledSysParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("MarketingCarrierParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class MarketingCarrierParticipant8 : MarketingCarrierParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("ORA_Participant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class ORA_Participant8 : ORA_AirlineParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("OperatingCarrierParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class OperatingCarrierParticipant8 : OperatingCarrierParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("POA_Participant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class POA_Participant8 : POA_AirlineParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("RetailSupplierParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class RetailSupplierParticipant8 : RetailSupplierParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("TravelAgencyParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class TravelAgencyParticipant8 : TravelAgencyParticipantType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("CorporateParticipant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class CorporateParticipant8 {

    public string? Name;
    public string? ID;
    public string? CorporateCode;
    public string? IATA_Number;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class MsgPartiesTypeRecipient8 {
    [XmlElement("AgentUserRecipient", typeof(AgentUserRecipient8))]
    [XmlElement("AggregatorRecipient", typeof(AggregatorRecipient8))]
    [XmlElement("EnabledSystemRecipient", typeof(EnabledSystemRecipient8))]
    [XmlElement("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient8))]
    [XmlElement("ORA_Recipient", typeof(ORA_Recipient8))]
    [XmlElement("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient8))]
    [XmlElement("POA_Recipient", typeof(POA_Recipient8))]
    [XmlElement("RetailPartnerRecipient", typeof(RetailPartnerRecipient8))]
    [XmlElement("TravelAgencyRecipient", typeof(TravelAgencyRecipient8))]
    public ActorObjectType8? Item;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("AgentUserRecipient", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class AgentUserRecipient8 : AgentUserRecipientType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("AggregatorRecipient", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class AggregatorRecipient8 : AggregatorRecipientType8 {
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("EnabledSystemRecipient", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
public class EnabledSystemRecipient8 : EnabledSysRecipientType8 {
}
