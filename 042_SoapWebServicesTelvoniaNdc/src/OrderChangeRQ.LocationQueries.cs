namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class ReferencePointQueryTypeProximityAreaValue8 {
        private string uOMField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AffinityReferencePointDepartType8 {
        private ReferencePointQueryType9 departureField;

        public ReferencePointQueryType9 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryArriveType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryArriveType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AffinityCountryArriveType8 {
        private CountryQueryType9 arrivalField;

        public CountryQueryType9 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class CountryQueryType9 {
        private CountryCode8[] countryCodesField;

        private KeyWord8[] keywordsField;

        private CountryProximityType8[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode8[] CountryCodes {
            get {
                return this.countryCodesField;
            }
            set {
                this.countryCodesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public KeyWord8[] Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public CountryProximityType8[] Proximity {
            get {
                return this.proximityField;
            }
            set {
                this.proximityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
    true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("KeyWord", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class KeyWord8 : KeyWordType8 {
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class CountryProximityType8 : LocationProximityType8 {
        private CountryCode8 countryCodeField;

        public CountryCode8 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType8))]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class LocationProximityType8 {
        private string applicationField;

        private LocationProximityTypeAreaValue8 areaValueField;

        private string uOMField;

        private string refsField;

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        public LocationProximityTypeAreaValue8 AreaValue {
            get {
                return this.areaValueField;
            }
            set {
                this.areaValueField = value;
            }
        }

        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class LocationProximityTypeAreaValue8 {
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvProximityType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class StateProvProximityType8 : LocationProximityType8 {
        private StateProvProximityTypeStateCode8 stateCodeField;

        public StateProvProximityTypeStateCode8 StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
    true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class StateProvProximityTypeStateCode8 : StateProvCodeType8 {
        private string applicationField;

        private string areaField;

        private DistanceUnitListType8 uOMField;

        private bool uOMFieldSpecified;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType8 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvCodeType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvCodeType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class StateProvCodeType8 {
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AffinityCountryDepartType8 {
        private CountryQueryType9 departureField;

        public CountryQueryType9 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityStateProvArriveType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityStateProvArriveType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AffinityStateProvArriveType8 {
        private StateProvQueryType9 arrivalField;

        public StateProvQueryType9 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class StateProvQueryType9 {
        private StateProvQueryTypeStateCode8[] stateCodesField;

        private StateProvQueryTypeKeyWord8[] keywordsField;

        private StateProvProximityType8[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlArrayItemAttribute("StateCode", IsNullable=false)]
        public StateProvQueryTypeStateCode8[] StateCodes {
            get {
                return this.stateCodesField;
            }
            set {
                this.stateCodesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public StateProvQueryTypeKeyWord8[] Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public StateProvProximityType8[] Proximity {
            get {
                return this.proximityField;
            }
            set {
                this.proximityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class StateProvQueryTypeStateCode8 : StateProvCodeType8 {
        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class StateProvQueryTypeKeyWord8 : KeyWordType8 {
        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityStateProvDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityStateProvDepartType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AffinityStateProvDepartType8 {
        private StateProvQueryType9 departureField;

        public StateProvQueryType9 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltArriveQualifiedQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FltArriveQualifiedQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class FltArriveQualifiedQueryType9 {
        private FltArriveQualifiedQueryTypeLocationCode8[] locationCodeField;

        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private string timeField;

        private object[] leadPricingField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltArriveQualifiedQueryTypeLocationCode8[] LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }

        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod8), IsNullable=false)]
        public object[] LeadPricing {
            get {
                return this.leadPricingField;
            }
            set {
                this.leadPricingField = value;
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class FltArriveQualifiedQueryTypeLocationCode8 {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string applicationField;

        private string areaField;

        private DistanceUnitListType8 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType8 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }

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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
    true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class LeadDatePeriod8 : LeadDatePeriodType8 {
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadDatePeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class LeadDatePeriodType8 {
        private string beforeField;

        private string afterField;

        private string refsField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before {
            get {
                return this.beforeField;
            }
            set {
                this.beforeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After {
            get {
                return this.afterField;
            }
            set {
                this.afterField = value;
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
    true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriod", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class LeadTimePeriod8 : LeadTimePeriodType8 {
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadTimePeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class LeadTimePeriodType8 {
        private string beforeField;

        private string afterField;

        private string refsField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before {
            get {
                return this.beforeField;
            }
            set {
                this.beforeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After {
            get {
                return this.afterField;
            }
            set {
                this.afterField = value;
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltDepartQualifiedQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FltDepartQualifiedQueryType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class FltDepartQualifiedQueryType9 {
        private FltDepartQualifiedQueryTypeLocationCode8[] locationCodeField;

        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private string timeField;

        private object[] leadPricingField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltDepartQualifiedQueryTypeLocationCode8[] LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }

        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod8), IsNullable=false)]
        public object[] LeadPricing {
            get {
                return this.leadPricingField;
            }
            set {
                this.leadPricingField = value;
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=
true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class FltDepartQualifiedQueryTypeLocationCode8 {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string applicationField;

        private string areaField;

        private DistanceUnitListType8 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType8 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }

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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceQualifierPriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class ServiceQualifierPriceType9 {
        private ServiceEncodingType8 encodingField;

        private ServiceQualifierPriceTypeFulfillment8 fulfillmentField;

        private object[] associationsField;

        private bool includeField;

        private string refsField;

        public ServiceQualifierPriceType9() {
            this.includeField = true;
        }

        public ServiceEncodingType8 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }

        public ServiceQualifierPriceTypeFulfillment8 Fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), DataType="IDREFS", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences8), IsNullable=false)]
        public object[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public bool Include {
            get {
                return this.includeField;
            }
            set {
                this.includeField = value;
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
}
