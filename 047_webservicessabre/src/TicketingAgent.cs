using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.Agent", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.Agent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingAgent {
        
        public IdentifierProvider TicketingProvider;
        
        public string StationLocation;
        
        public string StationNumber;
        
        public string BookingLocation;
        
        public string WorkLocation;
        
        public string HomeLocation;
        
        public string Lniata;
        
        public string IsoCountryCode;
        
        public string IataNumber;
        
        public string CompanyName;
        
        public string CompanyLocation;
        
        public string HomeStation;
        
        public string HomeBranch;
        
        public string Name;
        
        public string FirstName;
        
        public string LastName;
        
        public string EmployeeNumber;
        
        public System.DateTime ShiftStartDateTime;
        
        [XmlIgnore()]
        public bool ShiftStartDateTimeSpecified;
        
        public string StateProvince;
        
        public string CrsLocation;
        
        public TicketingAgentSession Session;
        
        public string OmsIataNumber;
        
        public string OmsPseudoCityCode;
        
        public string ExtendedWorkLocation;
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string duty;
        
        [XmlAttribute()]
        public string sine;
        
        [XmlAttribute()]
        public string ordinal;
    }

#if false // repeats: IdentifierProvider stands again in Ignorecon.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Identifier.Provider", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [XmlInclude(typeof(IdentifierControllingProvider))]
    public class IdentifierProvider {
        
        [XmlAttribute()]
        public string number;
        
        [XmlAttribute()]
        public string checkDigit;
        
        [XmlAttribute()]
        public string name;
        
        [XmlText()]
        public string Value;
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Identifier.ControllingProvider", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Identifier.ControllingProvider", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class IdentifierControllingProvider : IdentifierProvider {
        
        [XmlAttribute()]
        public bool hosted;
        
        [XmlIgnore()]
        public bool hostedSpecified;
        
        [XmlAttribute()]
        public string currentStatus;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.Agent.Session", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.Agent.Session", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingAgentSession {
        
        public string AgentOpenType;
        
        public string AgentCloseType;
        
        public string StationOpenType;
        
        public string StationCloseType;
    }
}
