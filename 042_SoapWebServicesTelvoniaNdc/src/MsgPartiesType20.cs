using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MsgPartiesType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("MsgPartiesType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class MsgPartiesType20
    {

        private MsgPartiesTypeSender11 senderField;

        private MsgPartiesTypeParticipant10[] participantsField;

        private MsgPartiesTypeRecipient10 recipientField;

        /// <remarks/>
        public MsgPartiesTypeSender11 Sender
        {
            get => senderField;
            set => senderField = value;
        }

        /// <remarks/>
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("Participant", IsNullable = false)]
        public MsgPartiesTypeParticipant10[] Participants
        {
            get => participantsField;
            set => participantsField = value;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public MsgPartiesTypeRecipient10 Recipient
        {
            get => recipientField;
            set => recipientField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class MsgPartiesTypeSender11
    {

        private object itemField;

        /// <remarks/>
        [XmlElement("AgentUserSender", typeof(AgentUserSender10))]
        [XmlElement("AggregatorSender", typeof(AggregatorSender10))]
        [XmlElement("CorporateSender", typeof(CorporateSender10))]
        [XmlElement("EnabledSystemSender", typeof(EnabledSystemSender10))]
        [XmlElement("MarketingCarrierSender", typeof(MarketingCarrierSender10))]
        [XmlElement("ORA_Sender", typeof(ORA_Sender10))]
        [XmlElement("OperatingCarrierSender", typeof(OperatingCarrierSender10))]
        [XmlElement("POA_Sender", typeof(POA_Sender10))]
        [XmlElement("RetailPartnerSender", typeof(RetailPartnerSender10))]
        [XmlElement("TravelAgencySender", typeof(TravelAgencySender10))]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("AgentUserSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class AgentUserSender10 : AgentUserSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("AggregatorSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class AggregatorSender10 : AggregatorSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("CorporateSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class CorporateSender10
    {

        private string nameField;

        private string idField;

        private string corporateCodeField;

        private string iATA_NumberField;

        /// <remarks/>
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        /// <remarks/>
        public string ID
        {
            get => idField;
            set => idField = value;
        }

        /// <remarks/>
        public string CorporateCode
        {
            get => corporateCodeField;
            set => corporateCodeField = value;
        }

        /// <remarks/>
        public string IATA_Number
        {
            get => iATA_NumberField;
            set => iATA_NumberField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("EnabledSystemSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class EnabledSystemSender10 : EnabledSysSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("MarketingCarrierSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class MarketingCarrierSender10 : MarketingCarrierSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("ORA_Sender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class ORA_Sender10 : ORA_AirlineSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("OperatingCarrierSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class OperatingCarrierSender10 : OperatingCarrierSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("POA_Sender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class POA_Sender10 : POA_AirlineSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("RetailPartnerSender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class RetailPartnerSender10 : RetailSupplierSenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("TravelAgencySender", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class TravelAgencySender10 : TravelAgencySenderType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class MsgPartiesTypeParticipant10
    {

        private AggregatorParticipant10 aggregatorParticipantField;

        private EnabledSystemParticipant10 enabledSystemParticipantField;

        private MarketingCarrierParticipant10 marketingCarrierParticipantField;

        private ORA_Participant10 oRA_ParticipantField;

        private OperatingCarrierParticipant10 operatingCarrierParticipantField;

        private POA_Participant10 pOA_ParticipantField;

        private RetailSupplierParticipant10 retailSupplierParticipantField;

        private TravelAgencyParticipant10 travelAgencyParticipantField;

        private CorporateParticipant10 corporateParticipantField;

        /// <remarks/>
        public AggregatorParticipant10 AggregatorParticipant
        {
            get => aggregatorParticipantField;
            set => aggregatorParticipantField = value;
        }

        /// <remarks/>
        public EnabledSystemParticipant10 EnabledSystemParticipant
        {
            get => enabledSystemParticipantField;
            set => enabledSystemParticipantField = value;
        }

        /// <remarks/>
        public MarketingCarrierParticipant10 MarketingCarrierParticipant
        {
            get => marketingCarrierParticipantField;
            set => marketingCarrierParticipantField = value;
        }

        /// <remarks/>
        public ORA_Participant10 ORA_Participant
        {
            get => oRA_ParticipantField;
            set => oRA_ParticipantField = value;
        }

        /// <remarks/>
        public OperatingCarrierParticipant10 OperatingCarrierParticipant
        {
            get => operatingCarrierParticipantField;
            set => operatingCarrierParticipantField = value;
        }

        /// <remarks/>
        public POA_Participant10 POA_Participant
        {
            get => pOA_ParticipantField;
            set => pOA_ParticipantField = value;
        }

        /// <remarks/>
        public RetailSupplierParticipant10 RetailSupplierParticipant
        {
            get => retailSupplierParticipantField;
            set => retailSupplierParticipantField = value;
        }

        /// <remarks/>
        public TravelAgencyParticipant10 TravelAgencyParticipant
        {
            get => travelAgencyParticipantField;
            set => travelAgencyParticipantField = value;
        }

        /// <remarks/>
        public CorporateParticipant10 CorporateParticipant
        {
            get => corporateParticipantField;
            set => corporateParticipantField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("AggregatorParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class AggregatorParticipant10 : AggregatorParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("EnabledSystemParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class EnabledSystemParticipant10 : EnabledSysParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("MarketingCarrierParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class MarketingCarrierParticipant10 : MarketingCarrierParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("ORA_Participant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class ORA_Participant10 : ORA_AirlineParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("OperatingCarrierParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class OperatingCarrierParticipant10 : OperatingCarrierParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("POA_Participant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class POA_Participant10 : POA_AirlineParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("RetailSupplierParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class RetailSupplierParticipant10 : RetailSupplierParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("TravelAgencyParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class TravelAgencyParticipant10 : TravelAgencyParticipantType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("CorporateParticipant", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class CorporateParticipant10
    {

        private string nameField;

        private string idField;

        private string corporateCodeField;

        private string iATA_NumberField;

        /// <remarks/>
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        /// <remarks/>
        public string ID
        {
            get => idField;
            set => idField = value;
        }

        /// <remarks/>
        public string CorporateCode
        {
            get => corporateCodeField;
            set => corporateCodeField = value;
        }

        /// <remarks/>
        public string IATA_Number
        {
            get => iATA_NumberField;
            set => iATA_NumberField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class MsgPartiesTypeRecipient10
    {

        private ActorObjectType11 itemField;

        /// <remarks/>
        [XmlElement("AgentUserRecipient", typeof(AgentUserRecipient10))]
        [XmlElement("AggregatorRecipient", typeof(AggregatorRecipient10))]
        [XmlElement("EnabledSystemRecipient", typeof(EnabledSystemRecipient10))]
        [XmlElement("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient10))]
        [XmlElement("ORA_Recipient", typeof(ORA_Recipient10))]
        [XmlElement("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient10))]
        [XmlElement("POA_Recipient", typeof(POA_Recipient10))]
        [XmlElement("RetailPartnerRecipient", typeof(RetailPartnerRecipient10))]
        [XmlElement("TravelAgencyRecipient", typeof(TravelAgencyRecipient10))]
        public ActorObjectType11 Item
        {
            get => itemField;
            set => itemField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("AgentUserRecipient", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class AgentUserRecipient10 : AgentUserRecipientType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("AggregatorRecipient", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class AggregatorRecipient10 : AggregatorRecipientType10
    {
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [XmlRoot("EnabledSystemRecipient", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class EnabledSystemRecipient10 : EnabledSysRecipientType10
    {
    }
}
