namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class StayPeriodDateRangeType19
    {

        private System.DateTime startDateField;

        private System.DateTime endDateField;

        private string minimumStayField;

        private string maximumStayField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime StartDate
        {
            get
            {
                return startDateField;
            }
            set
            {
                startDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EndDate
        {
            get
            {
                return endDateField;
            }
            set
            {
                endDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string MinimumStay
        {
            get
            {
                return minimumStayField;
            }
            set
            {
                minimumStayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string MaximumStay
        {
            get
            {
                return maximumStayField;
            }
            set
            {
                maximumStayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityReferencePointArriveType19
    {

        private ReferencePointQueryType29 arrivalField;

        /// <remarks/>
        public ReferencePointQueryType29 Arrival
        {
            get
            {
                return arrivalField;
            }
            set
            {
                arrivalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencePointQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ReferencePointQueryType29
    {

        private ReferencePointQueryTypeReferencePoint19[] referencePointsField;

        private ReferencePointQueryTypeProximity19[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable = false)]
        public ReferencePointQueryTypeReferencePoint19[] ReferencePoints
        {
            get
            {
                return referencePointsField;
            }
            set
            {
                referencePointsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity19[] Proximity
        {
            get
            {
                return proximityField;
            }
            set
            {
                proximityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class ReferencePointQueryTypeProximity19
    {

        private ReferencePointQueryTypeProximityReferencePoint19 referencePointField;

        private string applicationField;

        private ReferencePointQueryTypeProximityAreaValue19 areaValueField;

        /// <remarks/>
        public ReferencePointQueryTypeProximityReferencePoint19 ReferencePoint
        {
            get
            {
                return referencePointField;
            }
            set
            {
                referencePointField = value;
            }
        }

        /// <remarks/>
        public string Application
        {
            get
            {
                return applicationField;
            }
            set
            {
                applicationField = value;
            }
        }

        /// <remarks/>
        public ReferencePointQueryTypeProximityAreaValue19 AreaValue
        {
            get
            {
                return areaValueField;
            }
            set
            {
                areaValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityReferencePointDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityReferencePointDepartType19
    {

        private ReferencePointQueryType29 departureField;

        /// <remarks/>
        public ReferencePointQueryType29 Departure
        {
            get
            {
                return departureField;
            }
            set
            {
                departureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityCountryArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityCountryArriveType19
    {

        private CountryQueryType29 arrivalField;

        /// <remarks/>
        public CountryQueryType29 Arrival
        {
            get
            {
                return arrivalField;
            }
            set
            {
                arrivalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class CountryQueryType29
    {

        private CountryCode19[] countryCodesField;

        private KeyWord19[] keywordsField;

        private CountryProximityType19[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable = false)]
        public CountryCode19[] CountryCodes
        {
            get
            {
                return countryCodesField;
            }
            set
            {
                countryCodesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable = false)]
        public KeyWord19[] Keywords
        {
            get
            {
                return keywordsField;
            }
            set
            {
                keywordsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public CountryProximityType19[] Proximity
        {
            get
            {
                return proximityField;
            }
            set
            {
                proximityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("KeyWord", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class KeyWord19 : KeyWordType19
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class CountryProximityType19 : LocationProximityType19
    {

        private CountryCode19 countryCodeField;

        /// <remarks/>
        public CountryCode19 CountryCode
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

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType19))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LocationProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class LocationProximityType19
    {

        private string applicationField;

        private LocationProximityTypeAreaValue19 areaValueField;

        private string uOMField;

        private string refsField;

        /// <remarks/>
        public string Application
        {
            get
            {
                return applicationField;
            }
            set
            {
                applicationField = value;
            }
        }

        /// <remarks/>
        public LocationProximityTypeAreaValue19 AreaValue
        {
            get
            {
                return areaValueField;
            }
            set
            {
                areaValueField = value;
            }
        }

        /// <remarks/>
        public string UOM
        {
            get
            {
                return uOMField;
            }
            set
            {
                uOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StateProvProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvProximityType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class StateProvProximityType19 : LocationProximityType19
    {

        private StateProvProximityTypeStateCode19 stateCodeField;

        /// <remarks/>
        public StateProvProximityTypeStateCode19 StateCode
        {
            get
            {
                return stateCodeField;
            }
            set
            {
                stateCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class StateProvProximityTypeStateCode19 : StateProvCodeType19
    {

        private string applicationField;

        private string areaField;

        private DistanceUnitListType19 uOMField;

        private bool uOMFieldSpecified;

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Application
        {
            get
            {
                return applicationField;
            }
            set
            {
                applicationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Area
        {
            get
            {
                return areaField;
            }
            set
            {
                areaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public DistanceUnitListType19 UOM
        {
            get
            {
                return uOMField;
            }
            set
            {
                uOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified
        {
            get
            {
                return uOMFieldSpecified;
            }
            set
            {
                uOMFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StateProvCodeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvCodeType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class StateProvCodeType19
    {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityCountryDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityCountryDepartType19
    {

        private CountryQueryType29 departureField;

        /// <remarks/>
        public CountryQueryType29 Departure
        {
            get
            {
                return departureField;
            }
            set
            {
                departureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityStateProvArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityStateProvArriveType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityStateProvArriveType19
    {

        private StateProvQueryType29 arrivalField;

        /// <remarks/>
        public StateProvQueryType29 Arrival
        {
            get
            {
                return arrivalField;
            }
            set
            {
                arrivalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StateProvQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class StateProvQueryType29
    {

        private StateProvQueryTypeStateCode19[] stateCodesField;

        private StateProvQueryTypeKeyWord19[] keywordsField;

        private StateProvProximityType19[] proximityField;

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StateCode", IsNullable = false)]
        public StateProvQueryTypeStateCode19[] StateCodes
        {
            get
            {
                return stateCodesField;
            }
            set
            {
                stateCodesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable = false)]
        public StateProvQueryTypeKeyWord19[] Keywords
        {
            get
            {
                return keywordsField;
            }
            set
            {
                keywordsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public StateProvProximityType19[] Proximity
        {
            get
            {
                return proximityField;
            }
            set
            {
                proximityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class StateProvQueryTypeStateCode19 : StateProvCodeType19
    {

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class StateProvQueryTypeKeyWord19 : KeyWordType19
    {

        private string preferencesLevelField;

        private string preferencesContextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityStateProvDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityStateProvDepartType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AffinityStateProvDepartType19
    {

        private StateProvQueryType29 departureField;

        /// <remarks/>
        public StateProvQueryType29 Departure
        {
            get
            {
                return departureField;
            }
            set
            {
                departureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FltArriveQualifiedQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FltArriveQualifiedQueryType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class FltArriveQualifiedQueryType29
    {

        private FltArriveQualifiedQueryTypeLocationCode19[] locationCodeField;

        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private string timeField;

        private object[] leadPricingField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltArriveQualifiedQueryTypeLocationCode19[] LocationCode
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Date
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod19), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod19), IsNullable = false)]
        public object[] LeadPricing
        {
            get
            {
                return leadPricingField;
            }
            set
            {
                leadPricingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class FltArriveQualifiedQueryTypeLocationCode19
    {

        private string preferencesLevelField;

        private string preferencesContextField;

        private string applicationField;

        private string areaField;

        private DistanceUnitListType19 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesLevel
        {
            get
            {
                return preferencesLevelField;
            }
            set
            {
                preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string PreferencesContext
        {
            get
            {
                return preferencesContextField;
            }
            set
            {
                preferencesContextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Application
        {
            get
            {
                return applicationField;
            }
            set
            {
                applicationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Area
        {
            get
            {
                return areaField;
            }
            set
            {
                areaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public DistanceUnitListType19 UOM
        {
            get
            {
                return uOMField;
            }
            set
            {
                uOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified
        {
            get
            {
                return uOMFieldSpecified;
            }
            set
            {
                uOMFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class LeadDatePeriod19 : LeadDatePeriodType19
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LeadDatePeriodType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriodType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class LeadDatePeriodType19
    {

        private string beforeField;

        private string afterField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "duration")]
        public string Before
        {
            get
            {
                return beforeField;
            }
            set
            {
                beforeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "duration")]
        public string After
        {
            get
            {
                return afterField;
            }
            set
            {
                afterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriod", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class LeadTimePeriod19 : LeadTimePeriodType19
    {
    }
}
