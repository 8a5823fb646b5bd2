using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LocationDetailsType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LocationDetailsType2 {

        public AddressType4 Address;

        public System.DateTime DateTime;

        [XmlIgnoreAttribute()]
        public bool DateTimeSpecified;

        public AirportInfoType2 AirportInfo;

        public LocationDetailsTypeRailwayStationInfo6 RailwayStationInfo;

        public string Comments;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirportInfoType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AirportInfoType2 {

        public AirlineType2 Airline;

        public string AirportName;

        public string LocationCode;

        public string Terminal;

        public string Gate;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlineType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AirlineType2 {

        [XmlAttributeAttribute]
        public string code;

        [XmlAttributeAttribute]
        public string flightNumber;

        [XmlAttributeAttribute]
        public System.DateTime flightDateTime;

        [XmlIgnoreAttribute()]
        public bool flightDateTimeSpecified;

        [XmlAttributeAttribute]
        public FlightDirectionType2 flightType;

        [XmlIgnoreAttribute()]
        public bool flightTypeSpecified;

        [XmlAttributeAttribute]
        public bool privateAviation;

        [XmlIgnoreAttribute()]
        public bool privateAviationSpecified;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LocationDetailsTypeRailwayStationInfo6 : RailwayStationInfoType2 {

        public LocationDetailsTypeRailwayStationInfoStationName2 StationName;

        public LocationDetailsTypeRailwayStationInfoLocalStationName2 LocalStationName;

        [XmlArrayItemAttribute("Code", IsNullable = false)]
        public LocationDetailsTypeRailwayStationInfoCode2[] LocationCodes;

        [XmlArrayItemAttribute("Amenity", IsNullable = false)]
        public string[] Amenities;

        [XmlAttributeAttribute]
        public string borderPoint;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LocationDetailsTypeRailwayStationInfoStationName2 {

        [XmlAttributeAttribute]
        public string lang;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LocationDetailsTypeRailwayStationInfoLocalStationName2 {

        [XmlAttributeAttribute]
        public string lang;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LocationDetailsTypeRailwayStationInfoCode2 {

        [XmlAttributeAttribute]
        public string codeContext;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RailwayStationInfoType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RailwayStationInfoType2 {
    }
}
