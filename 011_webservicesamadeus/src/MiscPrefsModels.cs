using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("StateProvProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StateProvProximityType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class StateProvProximityType14 : LocationProximityType14
    {
        public StateProvProximityTypeStateCode14 StateCode;
        
        public StateProvProximityType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class StateProvProximityTypeStateCode14 : StateProvCodeType14
    {
        [XmlAttribute]
        public string Application;
        
        [XmlAttribute(DataType="positiveInteger")]
        public string Area;
        
        [XmlAttribute]
        public DistanceUnitListType14 UOM;
        
        [XmlIgnore]
        public bool UOMSpecified;
        
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        public StateProvProximityTypeStateCode14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("StateProvCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StateProvCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class StateProvCodeType14
    {
        [XmlText]
        public string Value;
        
        public StateProvCodeType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CountryArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class CountryArrival14 : AffinityCountryArriveType14
    {
        public CountryArrival14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AffinityCountryArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AffinityCountryArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AffinityCountryArriveType14
    {
        public CountryQueryType24 Arrival;
        
        public AffinityCountryArriveType14() {}
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("ReferencePointDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class ReferencePointDeparture14 : AffinityReferencePointDepartType14
    {
        public ReferencePointDeparture14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AffinityReferencePointDepartType14
    {
        public ReferencePointQueryType24 Departure;

        public AffinityReferencePointDepartType14() {}
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class ReferencePointQueryType24
    {
        [XmlArrayItem("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint14[] ReferencePoints;
        
        [XmlElement("Proximity")]
        public ReferencePointQueryTypeProximity14[] Proximity;
        
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        public ReferencePointQueryType24()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class ReferencePointQueryTypeReferencePoint14
    {
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        [XmlText]
        public string Value;
        
        public ReferencePointQueryTypeReferencePoint14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class ReferencePointQueryTypeProximityReferencePoint14
    {
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        [XmlText]
        public string Value;
        
        public ReferencePointQueryTypeProximityReferencePoint14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("ReferencePointArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class ReferencePointArrival14 : AffinityReferencePointArriveType14
    {
        public ReferencePointArrival14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AffinityReferencePointArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AffinityReferencePointArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AffinityReferencePointArriveType14
    {
        public ReferencePointQueryType24 Arrival;
        
        public AffinityReferencePointArriveType14() {}
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StateProvDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class StateProvDeparture14 : AffinityStateProvDepartType14
    {
        public StateProvDeparture14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AffinityStateProvDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AffinityStateProvDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AffinityStateProvDepartType14
    {
        public StateProvQueryType24 Departure;

        public AffinityStateProvDepartType14() {}
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("StateProvQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StateProvQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class StateProvQueryType24
    {
        [XmlArrayItem("StateCode", IsNullable=false)]
        public StateProvQueryTypeStateCode14[] StateCodes;
        
        [XmlArrayItem("KeyWord", IsNullable=false)]
        public StateProvQueryTypeKeyWord14[] Keywords;
        
        [XmlElement("Proximity")]
        public StateProvProximityType14[] Proximity;
        
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        public StateProvQueryType24()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StateProvArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class StateProvArrival14 : AffinityStateProvArriveType14
    {
        public StateProvArrival14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AffinityStateProvArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AffinityStateProvArriveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AffinityStateProvArriveType14
    {
        public StateProvQueryType24 Arrival;
        
        public AffinityStateProvArriveType14() {}
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StayPeriodDateRange", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class StayPeriodDateRange14 : StayPeriodDateRangeType14
    {
        public StayPeriodDateRange14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("StayPeriodDateRangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StayPeriodDateRangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class StayPeriodDateRangeType14
    {
        [XmlElement(DataType="date")]
        public DateTime StartDate;
        
        [XmlElement(DataType="date")]
        public DateTime EndDate;
        
        [XmlElement(DataType="duration")]
        public string MinimumStay;
        
        [XmlElement(DataType="duration")]
        public string MaximumStay;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        public StayPeriodDateRangeType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StayPeriodSeason", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class StayPeriodSeason14 : StayPeriodSeasonType14
    {
        public StayPeriodSeason14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("StayPeriodSeasonType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("StayPeriodSeasonType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class StayPeriodSeasonType14
    {
        [XmlElement("Month", typeof(Month14))]
        [XmlElement("QuarterPeriod", typeof(QuarterPeriod14))]
        public object[] Items;
        
        [XmlElement(DataType="duration")]
        public string MinimumStay;
        
        [XmlElement(DataType="duration")]
        public string MaximumStay;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        public StayPeriodSeasonType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("GroupBudget", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class GroupBudget14 : GroupBudgetType14
    {
        public GroupBudget14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("GroupBudgetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("GroupBudgetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class GroupBudgetType14
    {
        public GroupBudgetTypeAmount14 Amount;

        public GroupBudgetType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("PerPersonBudget", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class PerPersonBudget14 : PersonBudgetType14
    {
        public PerPersonBudget14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("PersonBudgetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("PersonBudgetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PersonBudgetType14
    {
        public PersonBudgetTypeAmount14 Amount;

        public PersonBudgetType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("SeatQualifier", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class SeatQualifier14
    {
        [XmlElement("Assignment")]
        public SeatQualifierAssignment14[] Assignment;
        
        public SeatQualifier14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AirlinePreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class AirlinePreferences14 : AirlinePreferencesType14
    {
        public AirlinePreferences14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AirlinePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AirlinePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AirlinePreferencesType14
    {
        [XmlElement("Airline")]
        public AirlinePreferencesTypeAirline14[] Airline;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        public AirlinePreferencesType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class AirlinePreferencesTypeAirline14
    {
        public AirlineID14 AirlineID;
        
        public string GeoIndicatorType;
        
        public string FlightHaulLength;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        [XmlAttribute]
        public string PreferencesLevel;
        
        [XmlAttribute]
        public string PreferencesContext;
        
        public AirlinePreferencesTypeAirline14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AlliancePreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class AlliancePreferences14 : AlliancePreferencesType14
    {
        public AlliancePreferences14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("AlliancePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AlliancePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AlliancePreferencesType14
    {
        [XmlElement("Alliance")]
        public AlliancePreferencesTypeAlliance14[] Alliance;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        public AlliancePreferencesType14()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CabinPreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class CabinPreferences14 : CabinPreferencesType14
    {
        public CabinPreferences14()
        {
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("CabinPreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CabinPreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CabinPreferencesType14
    {
        [XmlElement("CabinType")]
        public CabinType15[] CabinType;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        public CabinPreferencesType14()
        {
        }
    }
}
