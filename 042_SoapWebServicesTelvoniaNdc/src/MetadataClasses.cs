using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DisclosureMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("DisclosureMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class DisclosureMetadataType3 : MetadataObjectBaseType3 {
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        /// <remarks/>
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DirectionsMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("DirectionsMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class DirectionsMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageQueryMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("BaggageQueryMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class BaggageQueryMetadataType3 : MetadataObjectBaseType3 {
        
        private string ticketIssuePlaceField;
        
        private string ticketIssueCountryField;
        
        private string passengerCountField;
        
        private CurrencyAmountOptType3 totalPriceField;
        
        /// <remarks/>
        public string TicketIssuePlace {
            get {
                return this.ticketIssuePlaceField;
            }
            set {
                this.ticketIssuePlaceField = value;
            }
        }
        
        /// <remarks/>
        public string TicketIssueCountry {
            get {
                return this.ticketIssueCountryField;
            }
            set {
                this.ticketIssueCountryField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string PassengerCount {
            get {
                return this.passengerCountField;
            }
            set {
                this.passengerCountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType3 TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageDisclosureMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("BaggageDisclosureMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class BaggageDisclosureMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageCheckedMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("BaggageCheckedMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class BaggageCheckedMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageCarryOnMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("BaggageCarryOnMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class BaggageCarryOnMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ZoneMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("ZoneMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class ZoneMetadataType3 : MetadataObjectBaseType3 {
        
        private Position3 positionField;
        
        /// <remarks/>
        public Position3 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("Position", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class Position3 : PositionType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PositionType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("PositionType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class PositionType3 {
        
        private PositionTypeLatitude3 latitudeField;
        
        private PositionTypeLongitude3 longitudeField;
        
        private PositionTypeAltitude3 altitudeField;
        
        private string nACField;
        
        private string refsField;
        
        /// <remarks/>
        public PositionTypeLatitude3 Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public PositionTypeLongitude3 Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public PositionTypeAltitude3 Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
            }
        }
        
        /// <remarks/>
        public string NAC {
            get {
                return this.nACField;
            }
            set {
                this.nACField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class PositionTypeLatitude3 {
        
        private PositionTypeLatitudeSign3 signField;
        
        private bool signFieldSpecified;
        
        private string minuteField;
        
        private string secondField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public PositionTypeLatitudeSign3 Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SignSpecified {
            get {
                return this.signFieldSpecified;
            }
            set {
                this.signFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class PositionTypeLongitude3 {
        
        private PositionTypeLongitudeSign3 signField;
        
        private bool signFieldSpecified;
        
        private string minuteField;
        
        private string secondField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public PositionTypeLongitudeSign3 Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SignSpecified {
            get {
                return this.signFieldSpecified;
            }
            set {
                this.signFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class PositionTypeAltitude3 {
        
        private string unitField;
        
        private string contextField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("StateProvMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class StateProvMetadataType3 : MetadataObjectBaseType3 {
        
        private Position3 positionField;
        
        /// <remarks/>
        public Position3 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("RuleMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class RuleMetadataType4 : MetadataObjectBaseType3 {
        
        private RuleMetadataTypeRuleID3 ruleIDField;
        
        private string nameField;
        
        private RuleMetadataTypeStatus3 statusField;
        
        private RuleMetadataTypeValue3[] valuesField;
        
        private Remarks3 remarksField;
        
        /// <remarks/>
        public RuleMetadataTypeRuleID3 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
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
        public RuleMetadataTypeStatus3 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Value", IsNullable=false)]
        public RuleMetadataTypeValue3[] Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
        
        /// <remarks/>
        public Remarks3 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class RuleMetadataTypeRuleID3 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class RuleMetadataTypeStatus3 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class RuleMetadataTypeValue3 {
        
        private NodePath3[] nodePathField;
        
        private RuleMetadataTypeValueInstruction3 instructionField;
        
        /// <remarks/>
        [XmlElementAttribute("NodePath")]
        public NodePath3[] NodePath {
            get {
                return this.nodePathField;
            }
            set {
                this.nodePathField = value;
            }
        }
        
        /// <remarks/>
        public RuleMetadataTypeValueInstruction3 Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("NodePath", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class NodePath3 : NodePathType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="NodePathType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("NodePathType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class NodePathType3 {
        
        private NodePathTypePath3 pathField;
        
        private NodePathTypeTagName3 tagNameField;
        
        /// <remarks/>
        public NodePathTypePath3 Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        public NodePathTypeTagName3 TagName {
            get {
                return this.tagNameField;
            }
            set {
                this.tagNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class NodePathTypePath3 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class NodePathTypeTagName3 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class RuleMetadataTypeValueInstruction3 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PriceMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("PriceMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class PriceMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PenaltyMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("PenaltyMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class PenaltyMetadataType3 : MetadataObjectBaseType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PaymentFormMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("PaymentFormMetadataType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class PaymentFormMetadataType3 : MetadataObjectBaseType3 {
        
        private string customerFileReferenceField;
        
        private string extendedPaymentCodeField;
        
        private string textField;

        private string corporateContractCodeField;

        /// <remarks/>
        public string CustomerFileReference {
            get {
                return this.customerFileReferenceField;
            }
            set {
                this.customerFileReferenceField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string ExtendedPaymentCode {
            get {
                return this.extendedPaymentCodeField;
            }
            set {
                this.extendedPaymentCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        public string CorporateContractCode {
            get {
                return this.corporateContractCodeField;
            }
            set {
                this.corporateContractCodeField = value;
            }
        }
    }
}
