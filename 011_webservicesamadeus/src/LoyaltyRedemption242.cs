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
[XmlRoot("LoyaltyRedemption", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class LoyaltyRedemption24 {
    
    private string redemptionQuantity;
    
    private LoyaltyRedemptionCertificateNumber12[] certificatesField;
    
    private LoyaltyRedemptionMemberNumber12 memberNumberField;
    
    private string promotionCodeField;
    
    private string[] promoVendorCodeField;
    
    private string refsField;
    
    /// <remarks/>
    [XmlElement(DataType="positiveInteger")]
    public string RedemptionQuantity {
        get {
            return this.redemptionQuantity;
        }
        set {
            this.redemptionQuantity = value;
        }
    }
    
    /// <remarks/>
    [XmlArrayItem("CertificateNumber", IsNullable=false)]
    public LoyaltyRedemptionCertificateNumber12[] Certificates {
        get {
            return this.certificatesField;
        }
        set {
            this.certificatesField = value;
        }
    }
    
    /// <remarks/>
    public LoyaltyRedemptionMemberNumber12 MemberNumber {
        get {
            return this.memberNumberField;
        }
        set {
            this.memberNumberField = value;
        }
    }
    
    /// <remarks/>
    public string PromotionCode {
        get {
            return this.promotionCodeField;
        }
        set {
            this.promotionCodeField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("PromoVendorCode")]
    public string[] PromoVendorCode {
        get {
            return this.promoVendorCodeField;
        }
        set {
            this.promoVendorCodeField = value;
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
