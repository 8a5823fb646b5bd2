namespace SoapWebServices.Telvonia.Ndc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailSupplierSenderType9 : RetailerMsgPartyCoreType9 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType10))]
    public class AirlineCoreRepType10 : SupplierCoreRepType20 {
        
        private AirlineID10 airlineIDField;
        
        private string nameField;
        
        public AirlineID10 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType9))]
    public class AirlineMsgPartyCoreType10 : AirlineCoreRepType10 {
        
        private AgentUser9 agentUserField;
        
        private Disclosures10 disclosuresField;
        
        public AgentUser9 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
        
        public Disclosures10 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Disclosures10 : DisclosureType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DisclosureType10 {
        
        private DescriptionType10[] descriptionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType10[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POA_AirlineParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineParticipantType9 : AirlineMsgPartyCoreType10 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierParticipantType9 : AirlineMsgPartyCoreType10 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ORA_AirlineParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineParticipantType9 : AirlineMsgPartyCoreType10 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierParticipantType9 : AirlineMsgPartyCoreType10 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POA_AirlineRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineRecipientType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ORA_AirlineRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineRecipientType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierRecipientType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierRecipientType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineSenderType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ORA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineSenderType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierSenderType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierSenderType9 : AirlineMsgPartyCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierType10 : AirlineCoreRepType10 {
        
        private FlightNumber11 flightNumberField;
        
        public FlightNumber11 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFulfillmentTypeLocation10 {
        
        private AirportFulfillmentLocation10 airportFulfillmentLocationField;
        
        private OtherFulfillmentLocation10 otherFulfillmentLocationField;
        
        public AirportFulfillmentLocation10 AirportFulfillmentLocation {
            get {
                return this.airportFulfillmentLocationField;
            }
            set {
                this.airportFulfillmentLocationField = value;
            }
        }
        
        public OtherFulfillmentLocation10 OtherFulfillmentLocation {
            get {
                return this.otherFulfillmentLocationField;
            }
            set {
                this.otherFulfillmentLocationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportFulfillmentLocation", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirportFulfillmentLocation10 : SrvcLocationAirportType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvcLocationAirportType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SrvcLocationAirportType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvcLocationAirportType10 {
        
        private AirportCode10 airportCodeField;
        
        private string refsField;
        
        public AirportCode10 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherFulfillmentLocation", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OtherFulfillmentLocation10 : SrvcLocationAddressType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvcLocationAddressType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SrvcLocationAddressType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SrvcLocationAddressType10 {
        
        private Address10 addressField;
        
        public Address10 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Address10 {
        
        private AddressCoreType10 itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressCore", typeof(AddressCore10))]
        [System.Xml.Serialization.XmlElementAttribute("AddressDetail", typeof(AddressDetail10))]
        public AddressCoreType10 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressCore", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressCore10 : AddressCoreType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressDetailType20))]
    public class AddressCoreType10 {
        
        private AddressCoreTypeAddress10 addressField;
        
        private string refsField;
        
        public AddressCoreTypeAddress10 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressCoreTypeAddress10 {
        
        private PaymentAddress10 paymentAddressField;
        
        private SimpleAddress10 simpleAddressField;
        
        private StructuredAddress10 structuredAddressField;
        
        public PaymentAddress10 PaymentAddress {
            get {
                return this.paymentAddressField;
            }
            set {
                this.paymentAddressField = value;
            }
        }
        
        public SimpleAddress10 SimpleAddress {
            get {
                return this.simpleAddressField;
            }
            set {
                this.simpleAddressField = value;
            }
        }
        
        public StructuredAddress10 StructuredAddress {
            get {
                return this.structuredAddressField;
            }
            set {
                this.structuredAddressField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAddress", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentAddress10 : PaymentAddrType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentAddrType10 {
        
        private string[] streetField;
        
        private string pO_BoxField;
        
        private string buildingRoomField;
        
        private PaymentAddrTypeCity10 cityField;
        
        private string stateProvField;
        
        private string postalCodeField;
        
        private string countryField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string PO_Box {
            get {
                return this.pO_BoxField;
            }
            set {
                this.pO_BoxField = value;
            }
        }
        
        public string BuildingRoom {
            get {
                return this.buildingRoomField;
            }
            set {
                this.buildingRoomField = value;
            }
        }
        
        public PaymentAddrTypeCity10 City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentAddrTypeCity10 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAddress", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimpleAddress10 : SimpleAddrType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimpleAddrType10 {
        
        private string[] addressLineField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressDetailType20 : AddressCoreType10 {
        
        private Direction10[] directionsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable=false)]
        public Direction10[] Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetail", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressDetail10 : AddressDetailType20 {
    }
}
