namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateSender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public partial class CorporateSender1 {
        
        private string nameField;
        
        private string idField;
        
        private string corporateCodeField;
        
        private string iATA_NumberField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string CorporateCode {
            get {
                return this.corporateCodeField;
            }
            set {
                this.corporateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IATA_Number {
            get {
                return this.iATA_NumberField;
            }
            set {
                this.iATA_NumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemSender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnabledSystemSender1 : EnabledSysSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingCarrierSender1 : MarketingCarrierSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Sender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ORA_Sender1 : ORA_AirlineSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrierSender1 : OperatingCarrierSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Sender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POA_Sender1 : POA_AirlineSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerSender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetailPartnerSender1 : RetailSupplierSenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelAgencySender1 : TravelAgencySenderType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MsgPartiesTypeParticipant1 {
        
        private AggregatorParticipant1 aggregatorParticipantField;
        
        private EnabledSystemParticipant1 enabledSystemParticipantField;
        
        private MarketingCarrierParticipant1 marketingCarrierParticipantField;
        
        private ORA_Participant1 oRA_ParticipantField;
        
        private OperatingCarrierParticipant1 operatingCarrierParticipantField;
        
        private POA_Participant1 pOA_ParticipantField;
        
        private RetailSupplierParticipant1 retailSupplierParticipantField;
        
        private TravelAgencyParticipant1 travelAgencyParticipantField;

        private CorporateParticipant1 corporateParticipantField;

        /// <remarks/>
        public AggregatorParticipant1 AggregatorParticipant {
            get {
                return this.aggregatorParticipantField;
            }
            set {
                this.aggregatorParticipantField = value;
            }
        }
        
        /// <remarks/>
        public EnabledSystemParticipant1 EnabledSystemParticipant {
            get {
                return this.enabledSystemParticipantField;
            }
            set {
                this.enabledSystemParticipantField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierParticipant1 MarketingCarrierParticipant {
            get {
                return this.marketingCarrierParticipantField;
            }
            set {
                this.marketingCarrierParticipantField = value;
            }
        }
        
        /// <remarks/>
        public ORA_Participant1 ORA_Participant {
            get {
                return this.oRA_ParticipantField;
            }
            set {
                this.oRA_ParticipantField = value;
            }
        }
        
        /// <remarks/>
        public OperatingCarrierParticipant1 OperatingCarrierParticipant {
            get {
                return this.operatingCarrierParticipantField;
            }
            set {
                this.operatingCarrierParticipantField = value;
            }
        }
        
        /// <remarks/>
        public POA_Participant1 POA_Participant {
            get {
                return this.pOA_ParticipantField;
            }
            set {
                this.pOA_ParticipantField = value;
            }
        }
        
        /// <remarks/>
        public RetailSupplierParticipant1 RetailSupplierParticipant {
            get {
                return this.retailSupplierParticipantField;
            }
            set {
                this.retailSupplierParticipantField = value;
            }
        }
        
        /// <remarks/>
        public TravelAgencyParticipant1 TravelAgencyParticipant {
            get {
                return this.travelAgencyParticipantField;
            }
            set {
                this.travelAgencyParticipantField = value;
            }
        }

        /// <remarks/>
        public CorporateParticipant1 CorporateParticipant {
            get {
                return this.corporateParticipantField;
            }
            set {
                this.corporateParticipantField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AggregatorParticipant1 : AggregatorParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnabledSystemParticipant1 : EnabledSysParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingCarrierParticipant1 : MarketingCarrierParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Participant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ORA_Participant1 : ORA_AirlineParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrierParticipant1 : OperatingCarrierParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Participant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POA_Participant1 : POA_AirlineParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetailSupplierParticipant1 : RetailSupplierParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelAgencyParticipant1 : TravelAgencyParticipantType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateParticipant", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CorporateParticipant1 {
        
        private string nameField;
        
        private string idField;
        
        private string corporateCodeField;
        
        private string iATA_NumberField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string CorporateCode {
            get {
                return this.corporateCodeField;
            }
            set {
                this.corporateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IATA_Number {
            get {
                return this.iATA_NumberField;
            }
            set {
                this.iATA_NumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MsgPartiesTypeRecipient1 {
        
        private ActorObjectType2 itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient1))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Recipient", typeof(POA_Recipient1))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient1))]
        public ActorObjectType2 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgentUserRecipient1 : AgentUserRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AggregatorRecipient1 : AggregatorRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnabledSystemRecipient1 : EnabledSysRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingCarrierRecipient1 : MarketingCarrierRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Recipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ORA_Recipient1 : ORA_AirlineRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrierRecipient1 : OperatingCarrierRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Recipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POA_Recipient1 : POA_AirlineRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetailPartnerRecipient1 : RetailSupplierRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelAgencyRecipient1 : TravelAgencyRecipientType1 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketDocumentType3 {
        
        private string ticketDocNbrField;
        
        private string typeField;

        private string[] cpnNbrsField;
        
        /// <remarks/>
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType="integer", IsNullable=false)]
        public string[] CpnNbrs {
            get {
                return this.cpnNbrsField;
            }
            set {
                this.cpnNbrsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingInfoType2 {
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private string timeField;
        
        private string locationCodeField;

        private CountryCode2 countryCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }
        
        /// <remarks/>
        public CountryCode2 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginalIssueType2 {
        
        private string issuingAgentIDField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string locationCodeField;

        private string ticketDocumentNbrField;
        
        /// <remarks/>
        public string IssuingAgentID {
            get {
                return this.issuingAgentIDField;
            }
            set {
                this.issuingAgentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CouponTicketDocType2 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private string inConnectionDocNbrField;
        
        private string numberofBookletsField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string timeOfIssueField;
        
        private string ticketingLocationField;
        
        private string routingDomIntCodeField;
        
        private AirlineID_Type2 feeOwnerField;
        
        private AddlBaggageInfoType2 addlBaggageInfoField;
        
        private string remarkField;
        
        private CouponInfoType2[] couponInfoField;
        
        private string penaltyReferencesField;

        private CouponTicketDocTypeReportingType2 reportingTypeField;
        
        /// <remarks/>
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets {
            get {
                return this.numberofBookletsField;
            }
            set {
                this.numberofBookletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TimeOfIssue {
            get {
                return this.timeOfIssueField;
            }
            set {
                this.timeOfIssueField = value;
            }
        }
        
        /// <remarks/>
        public string TicketingLocation {
            get {
                return this.ticketingLocationField;
            }
            set {
                this.ticketingLocationField = value;
            }
        }
        
        /// <remarks/>
        public string RoutingDomIntCode {
            get {
                return this.routingDomIntCodeField;
            }
            set {
                this.routingDomIntCodeField = value;
            }
        }
        
        /// <remarks/>
        public AirlineID_Type2 FeeOwner {
            get {
                return this.feeOwnerField;
            }
            set {
                this.feeOwnerField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoType2 AddlBaggageInfo {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType2[] CouponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PenaltyReferences {
            get {
                return this.penaltyReferencesField;
            }
            set {
                this.penaltyReferencesField = value;
            }
        }
        
        /// <remarks/>
        public CouponTicketDocTypeReportingType2 ReportingType {
            get {
                return this.reportingTypeField;
            }
            set {
                this.reportingTypeField = value;
            }
        }
    }
}
