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
public partial class VoucherEffectiveExpireDate12 {
    
    private System.DateTime effectiveField;

    private bool effectiveFieldSpecified;
    
    private System.DateTime expirationField;

    private bool expirationFieldSpecified;
    
    /// <remarks/>
    [XmlElement(DataType="date")]
    public System.DateTime Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool EffectiveSpecified {
        get {
            return this.effectiveFieldSpecified;
        }
        set {
            this.effectiveFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlElement(DataType="date")]
    public System.DateTime Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool ExpirationSpecified {
        get {
            return this.expirationFieldSpecified;
        }
        set {
            this.expirationFieldSpecified = value;
        }
    }
}
