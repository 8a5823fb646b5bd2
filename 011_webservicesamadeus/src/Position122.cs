using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus;

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("Position", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class Position12 : PositionType12 {
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class PositionType12 {
    
    private PositionTypeLatitude12 latitudeField;
    
    private PositionTypeLongitude12 longitudeField;
    
    private PositionTypeAltitude12 altitudeField;
    
    private string nACField;
    
    private string refsField;
    
    /// <remarks/>
    public PositionTypeLatitude12 Latitude {
        get {
            return this.latitudeField;
        }
        set {
            this.latitudeField = value;
        }
    }
    
    /// <remarks/>
    public PositionTypeLongitude12 Longitude {
        get {
            return this.longitudeField;
        }
        set {
            this.longitudeField = value;
        }
    }
    
    /// <remarks/>
    public PositionTypeAltitude12 Altitude {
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
    [XmlAttribute(DataType="token")]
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
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public partial class PositionTypeLatitude12 {
    
    private PositionTypeLatitudeSign7 signField;

    private bool signFieldSpecified;
    
    private string minuteField;
    
    private string secondField;
    
    private string valueField;
    
    /// <remarks/>
    [XmlAttribute]
    public PositionTypeLatitudeSign7 Sign {
        get {
            return this.signField;
        }
        set {
            this.signField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool SignSpecified {
        get {
            return this.signFieldSpecified;
        }
        set {
            this.signFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public string Minute {
        get {
            return this.minuteField;
        }
        set {
            this.minuteField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public string Second {
        get {
            return this.secondField;
        }
        set {
            this.secondField = value;
        }
    }
    
    /// <remarks/>
    [XmlText()]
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
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public partial class PositionTypeLongitude12 {
    
    private PositionTypeLongitudeSign7 signField;

    private bool signFieldSpecified;
    
    private string minuteField;
    
    private string secondField;
    
    private string valueField;
    
    /// <remarks/>
    [XmlAttribute]
    public PositionTypeLongitudeSign7 Sign {
        get {
            return this.signField;
        }
        set {
            this.signField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool SignSpecified {
        get {
            return this.signFieldSpecified;
        }
        set {
            this.signFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public string Minute {
        get {
            return this.minuteField;
        }
        set {
            this.minuteField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public string Second {
        get {
            return this.secondField;
        }
        set {
            this.secondField = value;
        }
    }
    
    /// <remarks/>
    [XmlText()]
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
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public partial class PositionTypeAltitude12 {
    
    private string unitField;
    
    private string contextField;
    
    private string valueField;
    
    /// <remarks/>
    [XmlAttribute]
    public string Unit {
        get {
            return this.unitField;
        }
        set {
            this.unitField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public string Context {
        get {
            return this.contextField;
        }
        set {
            this.contextField = value;
        }
    }
    
    /// <remarks/>
    [XmlText()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
