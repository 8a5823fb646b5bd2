using SimpleSOAPClient.Models;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("EnabledSystemSender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class EnabledSystemSender12 : EnabledSysSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("MarketingCarrierSender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class MarketingCarrierSender12 : MarketingCarrierSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ORA_Sender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class ORA_Sender12 : ORA_AirlineSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OperatingCarrierSender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class OperatingCarrierSender12 : OperatingCarrierSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("POA_Sender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class POA_Sender12 : POA_AirlineSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("RetailPartnerSender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class RetailPartnerSender12 : RetailSupplierSenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("TravelAgencySender", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class TravelAgencySender12 : TravelAgencySenderType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public class MsgPartiesTypeParticipant12
    {
        private AggregatorParticipant12 aggregatorParticipantField;

        private EnabledSystemParticipant12 enabledSystemParticipantField;

        private MarketingCarrierParticipant12 marketingCarrierParticipantField;

        private ORA_Participant12 oRA_ParticipantField;

        private OperatingCarrierParticipant12 operatingCarrierParticipantField;

        private POA_Participant12 pOA_ParticipantField;

        private RetailSupplierParticipant12 retailSupplierParticipantField;

        private TravelAgencyParticipant12 travelAgencyParticipantField;

        private CorporateParticipant12 corporateParticipantField;

        public AggregatorParticipant12 AggregatorParticipant
        {
            get
            {
                return aggregatorParticipantField;
            }
            set
            {
                aggregatorParticipantField = value;
            }
        }

        public EnabledSystemParticipant12 EnabledSystemParticipant
        {
            get
            {
                return enabledSystemParticipantField;
            }
            set
            {
                enabledSystemParticipantField = value;
            }
        }

        public MarketingCarrierParticipant12 MarketingCarrierParticipant
        {
            get
            {
                return marketingCarrierParticipantField;
            }
            set
            {
                marketingCarrierParticipantField = value;
            }
        }

        public ORA_Participant12 ORA_Participant
        {
            get
            {
                return oRA_ParticipantField;
            }
            set
            {
                oRA_ParticipantField = value;
            }
        }

        public OperatingCarrierParticipant12 OperatingCarrierParticipant
        {
            get
            {
                return operatingCarrierParticipantField;
            }
            set
            {
                operatingCarrierParticipantField = value;
            }
        }

        public POA_Participant12 POA_Participant
        {
            get
            {
                return pOA_ParticipantField;
            }
            set
            {
                pOA_ParticipantField = value;
            }
        }

        public RetailSupplierParticipant12 RetailSupplierParticipant
        {
            get
            {
                return retailSupplierParticipantField;
            }
            set
            {
                retailSupplierParticipantField = value;
            }
        }

        public TravelAgencyParticipant12 TravelAgencyParticipant
        {
            get
            {
                return travelAgencyParticipantField;
            }
            set
            {
                travelAgencyParticipantField = value;
            }
        }

        public CorporateParticipant12 CorporateParticipant
        {
            get
            {
                return corporateParticipantField;
            }
            set
            {
                corporateParticipantField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("AggregatorParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class AggregatorParticipant12 : AggregatorParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("EnabledSystemParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class EnabledSystemParticipant12 : EnabledSysParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("MarketingCarrierParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class MarketingCarrierParticipant12 : MarketingCarrierParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ORA_Participant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class ORA_Participant12 : ORA_AirlineParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OperatingCarrierParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class OperatingCarrierParticipant12 : OperatingCarrierParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("POA_Participant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class POA_Participant12 : POA_AirlineParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("RetailSupplierParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class RetailSupplierParticipant12 : RetailSupplierParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("TravelAgencyParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class TravelAgencyParticipant12 : TravelAgencyParticipantType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("CorporateParticipant", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class CorporateParticipant12
    {
        private string nameField;

        private string idField;

        private string corporateCodeField;

        private string iATA_NumberField;

        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        public string ID
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
            }
        }

        public string CorporateCode
        {
            get
            {
                return corporateCodeField;
            }
            set
            {
                corporateCodeField = value;
            }
        }

        public string IATA_Number
        {
            get
            {
                return iATA_NumberField;
            }
            set
            {
                iATA_NumberField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public class MsgPartiesTypeRecipient12
    {
        private ActorObjectType13 itemField;

        [XmlElement("AgentUserRecipient", typeof(AgentUserRecipient12))]
        [XmlElement("AggregatorRecipient", typeof(AggregatorRecipient12))]
        [XmlElement("EnabledSystemRecipient", typeof(EnabledSystemRecipient12))]
        [XmlElement("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient12))]
        [XmlElement("ORA_Recipient", typeof(ORA_Recipient12))]
        [XmlElement("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient12))]
        [XmlElement("POA_Recipient", typeof(POA_Recipient12))]
        [XmlElement("RetailPartnerRecipient", typeof(RetailPartnerRecipient12))]
        [XmlElement("TravelAgencyRecipient", typeof(TravelAgencyRecipient12))]
        public ActorObjectType13 Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("AgentUserRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class AgentUserRecipient12 : AgentUserRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("AggregatorRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class AggregatorRecipient12 : AggregatorRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("EnabledSystemRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class EnabledSystemRecipient12 : EnabledSysRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("MarketingCarrierRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class MarketingCarrierRecipient12 : MarketingCarrierRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ORA_Recipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class ORA_Recipient12 : ORA_AirlineRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OperatingCarrierRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class OperatingCarrierRecipient12 : OperatingCarrierRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("POA_Recipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class POA_Recipient12 : POA_AirlineRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("RetailPartnerRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class RetailPartnerRecipient12 : RetailSupplierRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("TravelAgencyRecipient", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public class TravelAgencyRecipient12 : TravelAgencyRecipientType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketDocumentType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("TicketDocumentType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public class TicketDocumentType23
    {
        private string ticketDocNbrField;

        private string typeField;

        private string[] cpnNbrsField;

        public string TicketDocNbr
        {
            get
            {
                return ticketDocNbrField;
            }
            set
            {
                ticketDocNbrField = value;
            }
        }

        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }

        [XmlArrayItem("CpnNbr", DataType = "integer", IsNullable = false)]
        public string[] CpnNbrs
        {
            get
            {
                return cpnNbrsField;
            }
            set
            {
                cpnNbrsField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricingInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("PricingInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public class PricingInfoType13
    {
        private DateTime dateField;

        private bool dateFieldSpecified;

        private string timeField;

        private string locationCodeField;

        private CountryCode13 countryCodeField;

        [XmlElement(DataType = "date")]
        public DateTime Date
        {
            get
            {
                return dateField;
            }
            set
            {
                dateField = value;
            }
        }

        [XmlIgnore]
        public bool DateSpecified
        {
            get
            {
                return dateFieldSpecified;
            }
            set
            {
                dateFieldSpecified = value;
            }
        }

        public string Time
        {
            get
            {
                return timeField;
            }
            set
            {
                timeField = value;
            }
        }

        public string LocationCode
        {
            get
            {
                return locationCodeField;
            }
            set
            {
                locationCodeField = value;
            }
        }

        public CountryCode13 CountryCode
        {
            get
            {
                return countryCodeField;
            }
            set
            {
                countryCodeField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OriginalIssueType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OriginalIssueType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public class OriginalIssueType13
    {
        private string issuingAgentIDField;

        private DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string locationCodeField;

        private string ticketDocumentNbrField;

        public string IssuingAgentID
        {
            get
            {
                return issuingAgentIDField;
            }
            set
            {
                issuingAgentIDField = value;
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime DateOfIssue
        {
            get
            {
                return dateOfIssueField;
            }
            set
            {
                dateOfIssueField = value;
            }
        }

        [XmlIgnore]
        public bool DateOfIssueSpecified
        {
            get
            {
                return dateOfIssueFieldSpecified;
            }
            set
            {
                dateOfIssueFieldSpecified = value;
            }
        }

        public string LocationCode
        {
            get
            {
                return locationCodeField;
            }
            set
            {
                locationCodeField = value;
            }
        }

        public string TicketDocumentNbr
        {
            get
            {
                return ticketDocumentNbrField;
            }
            set
            {
                ticketDocumentNbrField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CouponTicketDocType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("CouponTicketDocType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public class CouponTicketDocType13
    {
        private string ticketDocNbrField;

        private string typeField;

        private string inConnectionDocNbrField;

        private string numberofBookletsField;

        private DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string timeOfIssueField;

        private string ticketingLocationField;

        private string routingDomIntCodeField;

        private AirlineID_Type13 feeOwnerField;

        private AddlBaggageInfoType13 addlBaggageInfoField;

        private string remarkField;

        private CouponInfoType13[] couponInfoField;

        private string penaltyReferencesField;

        private CouponTicketDocTypeReportingType13 reportingTypeField;

        public string TicketDocNbr
        {
            get
            {
                return ticketDocNbrField;
            }
            set
            {
                ticketDocNbrField = value;
            }
        }

        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }

        public string InConnectionDocNbr
        {
            get
            {
                return inConnectionDocNbrField;
            }
            set
            {
                inConnectionDocNbrField = value;
            }
        }

        [XmlElement(DataType = "integer")]
        public string NumberofBooklets
        {
            get
            {
                return numberofBookletsField;
            }
            set
            {
                numberofBookletsField = value;
            }
        }

        [XmlElement(DataType = "date")]
        public DateTime DateOfIssue
        {
            get
            {
                return dateOfIssueField;
            }
            set
            {
                dateOfIssueField = value;
            }
        }

        [XmlIgnore]
        public bool DateOfIssueSpecified
        {
            get
            {
                return dateOfIssueFieldSpecified;
            }
            set
            {
                dateOfIssueFieldSpecified = value;
            }
        }

        public string TimeOfIssue
        {
            get
            {
                return timeOfIssueField;
            }
            set
            {
                timeOfIssueField = value;
            }
        }

        public string TicketingLocation
        {
            get
            {
                return ticketingLocationField;
            }
            set
            {
                ticketingLocationField = value;
            }
        }

        public string RoutingDomIntCode
        {
            get
            {
                return routingDomIntCodeField;
            }
            set
            {
                routingDomIntCodeField = value;
            }
        }

        public AirlineID_Type13 FeeOwner
        {
            get
            {
                return feeOwnerField;
            }
            set
            {
                feeOwnerField = value;
            }
        }

        public AddlBaggageInfoType13 AddlBaggageInfo
        {
            get
            {
                return addlBaggageInfoField;
            }
            set
            {
                addlBaggageInfoField = value;
            }
        }

        public string Remark
        {
            get
            {
                return remarkField;
            }
            set
            {
                remarkField = value;
            }
        }

        [XmlElement("CouponInfo")]
        public CouponInfoType13[] CouponInfo
        {
            get
            {
                return couponInfoField;
            }
            set
            {
                couponInfoField = value;
            }
        }

        [XmlElement(DataType = "IDREFS")]
        public string PenaltyReferences
        {
            get
            {
                return penaltyReferencesField;
            }
            set
            {
                penaltyReferencesField = value;
            }
        }

        public CouponTicketDocTypeReportingType13 ReportingType
        {
            get
            {
                return reportingTypeField;
            }
            set
            {
                reportingTypeField = value;
            }
        }
    }
}
