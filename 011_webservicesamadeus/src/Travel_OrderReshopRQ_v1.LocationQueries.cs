#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirportCityDeparture7 : FltDepartQualifiedQueryType8 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltDepartQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltDepartQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class FltDepartQualifiedQueryType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltDepartQualifiedQueryTypeLocationCode7[] LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod7), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod7), IsNullable=false)]
        public object[] LeadPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class FltDepartQualifiedQueryTypeLocationCode7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType7 UOM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LeadDatePeriod7 : LeadDatePeriodType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadDatePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LeadDatePeriodType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LeadTimePeriod7 : LeadTimePeriodType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadTimePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LeadTimePeriodType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirportCityArrival7 : FltArriveQualifiedQueryType8 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltArriveQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltArriveQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class FltArriveQualifiedQueryType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltArriveQualifiedQueryTypeLocationCode7[] LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod7), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod7), IsNullable=false)]
        public object[] LeadPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class FltArriveQualifiedQueryTypeLocationCode7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType7 UOM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CountryDeparture7 : AffinityCountryDepartType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AffinityCountryDepartType7 {
        
        public CountryQueryType8 Departure;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CountryQueryType8 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode7[] CountryCodes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public KeyWord7[] Keywords;
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public CountryProximityType7[] Proximity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CountryProximityType7 : LocationProximityType7 {
        
        public CountryCode7 CountryCode;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType7))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationProximityType7 {
        
        public string Application;
        
        public LocationProximityTypeAreaValue7 AreaValue;
        
        public string UOM;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvProximityType7 : LocationProximityType7 {
        
        public StateProvProximityTypeStateCode7 StateCode;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvProximityTypeStateCode7 : StateProvCodeType7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType7 UOM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvCodeType7 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CountryArrival7 : AffinityCountryArriveType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AffinityCountryArriveType7 {
        
        public CountryQueryType8 Arrival;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ReferencePointDeparture7 : AffinityReferencePointDepartType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AffinityReferencePointDepartType7 {
        
        public ReferencePointQueryType8 Departure;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ReferencePointQueryType8 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint7[] ReferencePoints;
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity7[] Proximity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ReferencePointQueryTypeReferencePoint7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ReferencePointQueryTypeProximityReferencePoint7 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ReferencePointArrival7 : AffinityReferencePointArriveType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AffinityReferencePointArriveType7 {
        
        public ReferencePointQueryType8 Arrival;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvDeparture7 : AffinityStateProvDepartType7 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityStateProvDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityStateProvDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AffinityStateProvDepartType7 {
        
        public StateProvQueryType8 Departure;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvQueryType8 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StateCode", IsNullable=false)]
        public StateProvQueryTypeStateCode7[] StateCodes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public StateProvQueryTypeKeyWord7[] Keywords;
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public StateProvProximityType7[] Proximity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class StateProvArrival7 : AffinityStateProvArriveType7 {
    }
}

#pragma warning restore 1591
