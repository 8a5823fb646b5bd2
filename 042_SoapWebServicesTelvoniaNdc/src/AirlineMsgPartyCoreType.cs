using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
    [XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
    [XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class AirlineMsgPartyCoreType6 : AirlineCoreRepType6
    {
        private AgentUser5 agentUserField;
        private Disclosures6 disclosuresField;

        /// <remarks/>
        public AgentUser5 AgentUser
        {
            get
            {
                return this.agentUserField;
            }
            set
            {
                this.agentUserField = value;
            }
        }

        /// <remarks/>
        public Disclosures6 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("Disclosures", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public partial class Disclosures6 : DisclosureType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DisclosureType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("DisclosureType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class DisclosureType6
    {
        private DescriptionType6[] descriptionField;
        private string refsField;

        /// <remarks/>
        [XmlElementAttribute("Description")]
        public DescriptionType6[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "POA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("POA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class POA_AirlineParticipantType5 : AirlineMsgPartyCoreType6
    {
        private string sequenceNumberField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OperatingCarrierParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("OperatingCarrierParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class OperatingCarrierParticipantType5 : AirlineMsgPartyCoreType6
    {
        private string sequenceNumberField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ORA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("ORA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class ORA_AirlineParticipantType5 : AirlineMsgPartyCoreType6
    {
        private string sequenceNumberField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingCarrierParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("MarketingCarrierParticipantType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class MarketingCarrierParticipantType5 : AirlineMsgPartyCoreType6
    {
        private string sequenceNumberField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "POA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("POA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class POA_AirlineRecipientType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ORA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("ORA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class ORA_AirlineRecipientType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OperatingCarrierRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("OperatingCarrierRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class OperatingCarrierRecipientType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingCarrierRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("MarketingCarrierRecipientType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class MarketingCarrierRecipientType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "POA_AirlineSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("POA_AirlineSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class POA_AirlineSenderType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ORA_AirlineSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("ORA_AirlineSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class ORA_AirlineSenderType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OperatingCarrierSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("OperatingCarrierSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class OperatingCarrierSenderType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingCarrierSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("MarketingCarrierSenderType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class MarketingCarrierSenderType5 : AirlineMsgPartyCoreType6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingCarrierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("MarketingCarrierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class MarketingCarrierType6 : AirlineCoreRepType6
    {
        private FlightNumber7 flightNumberField;

        /// <remarks/>
        public FlightNumber7 FlightNumber
        {
            get
            {
                return this.flightNumberField;
            }
            set
            {
                this.flightNumberField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("FlightNumber", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public partial class FlightNumber7
    {
        private string operationalSuffixField;
        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OperationalSuffix
        {
            get
            {
                return this.operationalSuffixField;
            }
            set
            {
                this.operationalSuffixField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
