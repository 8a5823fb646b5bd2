using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ServiceDetailType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ServiceDetailType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ServiceDetailType10 : ServiceCoreType10
    {
        
        private ServiceDetailTypeDetail10 detailField;
        
        /// <remarks/>
        public ServiceDetailTypeDetail10 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ServiceDetailTypeDetail10
    {
        
        private ServiceCombinations10 serviceCombinationsField;
        
        private ServiceCoupon10 serviceCouponField;
        
        private ServiceFulfillment10 serviceFulfillmentField;
        
        private ServiceItemQuantityRules10 serviceItemQuantityRulesField;
        
        /// <remarks/>
        public ServiceCombinations10 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoupon10 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillment10 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }
        
        /// <remarks/>
        public ServiceItemQuantityRules10 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfServiceBundleType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfServiceBundleType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfServiceBundleType10
    {
        
        private ListOfServiceBundleTypeServiceBundle10[] serviceBundleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle10[] ServiceBundle {
            get {
                return this.serviceBundleField;
            }
            set {
                this.serviceBundleField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfServiceBundleTypeServiceBundle10
    {
        
        private string itemCountField;
        
        private ListOfServiceBundleTypeServiceBundleAssociations10 associationsField;
        
        private ListOfServiceBundleTypeServiceBundleSelection10 selectionField;
        
        private ListOfServiceBundleTypeServiceBundleBundleID10 bundleIDField;
        
        private ServicePriceType10[] priceField;
        
        private string bundleNameField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="positiveInteger")]
        public string ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }
        
        /// <remarks/>
        public ListOfServiceBundleTypeServiceBundleAssociations10 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        public ListOfServiceBundleTypeServiceBundleSelection10 Selection {
            get {
                return this.selectionField;
            }
            set {
                this.selectionField = value;
            }
        }
        
        /// <remarks/>
        public ListOfServiceBundleTypeServiceBundleBundleID10 BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Price")]
        public ServicePriceType10[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string BundleName {
            get {
                return this.bundleNameField;
            }
            set {
                this.bundleNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfPriceClassType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfPriceClassType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfPriceClassType10
    {
        
        private PriceClassType10[] priceClassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PriceClass")]
        public PriceClassType10[] PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="PriceClassType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="PriceClassType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class PriceClassType10
    {
        
        private string nameField;
        
        private string codeField;
        
        private Description10[] descriptionsField;
        
        private FareBasisCode10 fareBasisCodeField;
        
        private ClassOfService11[] classOfServiceField;
        
        private string displayOrderField;
        
        private string priceClassIDField;
        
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
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("Description", IsNullable=false)]
        public Description10[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public FareBasisCode10 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ClassOfService")]
        public ClassOfService11[] ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string PriceClassID {
            get {
                return this.priceClassIDField;
            }
            set {
                this.priceClassIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfOfferPenaltyType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfOfferPenaltyType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfOfferPenaltyType10
    {
        
        private ListOfOfferPenaltyTypePenalty10[] penaltyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Penalty")]
        public ListOfOfferPenaltyTypePenalty10[] Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfMediaType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfMediaType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfMediaType10
    {
        
        private ListOfMediaTypeMedia10[] mediaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Media")]
        public ListOfMediaTypeMedia10[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfMediaTypeMedia10
    {
        
        private MediaID_Type10 objectIDField;
        
        private MediaLink10 mediaLinkField;
        
        private MediaID_Type10 attachmentIDField;
        
        private Description10[] descriptionsField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public MediaID_Type10 ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
        
        /// <remarks/>
        public MediaLink10 MediaLink {
            get {
                return this.mediaLinkField;
            }
            set {
                this.mediaLinkField = value;
            }
        }
        
        /// <remarks/>
        public MediaID_Type10 AttachmentID {
            get {
                return this.attachmentIDField;
            }
            set {
                this.attachmentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("Description", IsNullable=false)]
        public Description10[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfOfferInstructionsType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfOfferInstructionsType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfOfferInstructionsType10
    {
        
        private ListOfOfferInstructionsTypeInstruction10[] instructionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Instruction")]
        public ListOfOfferInstructionsTypeInstruction10[] Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfOfferInstructionsTypeInstruction10 : OfferInstructionType10
    {
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="OfferInstructionType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="OfferInstructionType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class OfferInstructionType10
    {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType10))]
        [System.Xml.Serialization.XmlElement("FreeFormTextInstruction", typeof(FreeFormInstructionsType10))]
        [System.Xml.Serialization.XmlElement("SpecialBookingInstruction", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="OfferClassUpgradeType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="OfferClassUpgradeType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class OfferClassUpgradeType10 : InstrClassUpgradeType20
    {
    }
    
    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(OfferClassUpgradeType10))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="InstrClassUpgradeType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="InstrClassUpgradeType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class InstrClassUpgradeType20
    {
        
        private ClassOfService11[] classesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("ClassOfService", IsNullable=false)]
        public ClassOfService11[] Classes {
            get {
                return this.classesField;
            }
            set {
                this.classesField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="OriginDestinationType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="OriginDestinationType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class OriginDestinationType10
    {
        
        private DepartureCode10 departureCodeField;
        
        private ArrivalCode10 arrivalCodeField;
        
        private string refsField;
        
        private string originDestinationKeyField;
        
        /// <remarks/>
        public DepartureCode10 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode10 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfFlightSegmentType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfFlightSegmentType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfFlightSegmentType10
    {
        
        private Departure11 departureField;
        
        private Arrival11 arrivalField;
        
        private MarketingCarrierFlightType10 marketingCarrierField;
        
        private ListOfFlightSegmentTypeOperatingCarrier10 operatingCarrierField;
        
        private Equipment11 equipmentField;
        
        private ClassOfService11 classOfServiceField;
        
        private FlightDetailType10 flightDetailField;
        
        private OnTimePerformance11 onTimePerformanceField;
        
        private ListOfFlightSegmentTypeSettlement10 settlementField;
        
        private string refsField;
        
        private string segmentKeyField;
        
        private bool connectIndField;
        
        private bool connectIndFieldSpecified;
        
        private bool electronicTicketIndField;
        
        private bool electronicTicketIndFieldSpecified;
        
        private bool ticketlessIndField;
        
        private bool ticketlessIndFieldSpecified;
        
        private bool secureFlightField;
        
        private bool secureFlightFieldSpecified;
        
        /// <remarks/>
        public Departure11 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival11 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType10 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier10 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public Equipment11 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfService11 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailType10 FlightDetail {
            get {
                return this.flightDetailField;
            }
            set {
                this.flightDetailField = value;
            }
        }
        
        /// <remarks/>
        public OnTimePerformance11 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeSettlement10 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd {
            get {
                return this.connectIndField;
            }
            set {
                this.connectIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified {
            get {
                return this.connectIndFieldSpecified;
            }
            set {
                this.connectIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd {
            get {
                return this.electronicTicketIndField;
            }
            set {
                this.electronicTicketIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified {
            get {
                return this.electronicTicketIndFieldSpecified;
            }
            set {
                this.electronicTicketIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd {
            get {
                return this.ticketlessIndField;
            }
            set {
                this.ticketlessIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified {
            get {
                return this.ticketlessIndFieldSpecified;
            }
            set {
                this.ticketlessIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight {
            get {
                return this.secureFlightField;
            }
            set {
                this.secureFlightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified {
            get {
                return this.secureFlightFieldSpecified;
            }
            set {
                this.secureFlightFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfFlightSegmentTypeSettlement10
    {
        
        private string methodField;
        
        private CurrencyAmountOptType10 interlineSettlementValueField;
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType10 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfDisclosureType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfDisclosureType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfDisclosureType10
    {
        
        private ListOfDisclosureTypeDisclosures10[] disclosuresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Disclosures")]
        public ListOfDisclosureTypeDisclosures10[] Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ListOfDisclosureTypeDisclosures10
    {
        
        private DescriptionType10[] descriptionField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Description")]
        public DescriptionType10[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/OrderCreateRQ", TypeName="ListOfContentSourceType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", ElementName="ListOfContentSourceType", IsNullable=true)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ListOfContentSourceType10
    {
        
        private ListOfContentSourceTypeContentSource10[] contentSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ContentSource")]
        public ListOfContentSourceTypeContentSource10[] ContentSource {
            get {
                return this.contentSourceField;
            }
            set {
                this.contentSourceField = value;
            }
        }
    }
}
