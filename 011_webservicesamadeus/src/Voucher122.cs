using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace webservices.amadeus;

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("Voucher", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class Voucher12 {
    
    private string numberField;
    
    private VoucherEffectiveExpireDate12 effectiveExpireDateField;
    
    private VoucherName12 nameField;
    
    /// <remarks/>
    public string Number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
    
    /// <remarks/>
    public VoucherEffectiveExpireDate12 EffectiveExpireDate {
        get {
            return this.effectiveExpireDateField;
        }
        set {
            this.effectiveExpireDateField = value;
        }
    }
    
    /// <remarks/>
    public VoucherName12 Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}
