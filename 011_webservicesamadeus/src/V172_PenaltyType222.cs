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
[XmlType(TypeName="V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("V172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
[XmlInclude(typeof(OrderV172_PenaltyType12))]
[XmlInclude(typeof(OfferV172_PenaltyType12))]
[XmlInclude(typeof(PenaltyDetailType12))]
public partial class V172_PenaltyType22 {
    
    private V172_PenaltyTypeApplicableFeeRemarks12 applicableFeeRemarksField;
    
    private V172_PenaltyTypeDetail24[] detailsField;
    
    private bool cancelFeeIndField;

    private bool cancelFeeIndFieldSpecified;
    
    private bool changeFeeIndField;

    private bool changeFeeIndFieldSpecified;
    
    private bool refundableIndField;

    private bool refundableIndFieldSpecified;
    
    private bool reuseIndField;

    private bool reuseIndFieldSpecified;
    
    private bool upgradeFeeIndField;

    private bool upgradeFeeIndFieldSpecified;
    
    private string refsField;
    
    private string objectKeyField;
    
    /// <remarks/>
    public V172_PenaltyTypeApplicableFeeRemarks12 ApplicableFeeRemarks {
        get {
            return this.applicableFeeRemarksField;
        }
        set {
            this.applicableFeeRemarksField = value;
        }
    }
    
    /// <remarks/>
    [XmlArrayItem("Detail", IsNullable=false)]
    public V172_PenaltyTypeDetail24[] Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public bool CancelFeeInd {
        get {
            return this.cancelFeeIndField;
        }
        set {
            this.cancelFeeIndField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool CancelFeeIndSpecified {
        get {
            return this.cancelFeeIndFieldSpecified;
        }
        set {
            this.cancelFeeIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public bool ChangeFeeInd {
        get {
            return this.changeFeeIndField;
        }
        set {
            this.changeFeeIndField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool ChangeFeeIndSpecified {
        get {
            return this.changeFeeIndFieldSpecified;
        }
        set {
            this.changeFeeIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public bool RefundableInd {
        get {
            return this.refundableIndField;
        }
        set {
            this.refundableIndField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool RefundableIndSpecified {
        get {
            return this.refundableIndFieldSpecified;
        }
        set {
            this.refundableIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public bool ReuseInd {
        get {
            return this.reuseIndField;
        }
        set {
            this.reuseIndField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool ReuseIndSpecified {
        get {
            return this.reuseIndFieldSpecified;
        }
        set {
            this.reuseIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute]
    public bool UpgradeFeeInd {
        get {
            return this.upgradeFeeIndField;
        }
        set {
            this.upgradeFeeIndField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool UpgradeFeeIndSpecified {
        get {
            return this.upgradeFeeIndFieldSpecified;
        }
        set {
            this.upgradeFeeIndFieldSpecified = value;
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
    
    /// <remarks/>
    [XmlAttribute(DataType="token")]
    public string ObjectKey {
        get {
            return this.objectKeyField;
        }
        set {
            this.objectKeyField = value;
        }
    }
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public partial class V172_PenaltyTypeDetail24 {
    
    private string typeField;
    
    private string applicationField;
    
    private V172_PenaltyTypeDetailAmount12[] amountsField;
    
    private string refsField;
    
    /// <remarks/>
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    /// <remarks/>
    public string Application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
        }
    }
    
    /// <remarks/>
    [XmlArrayItem("Amount", IsNullable=false)]
    public V172_PenaltyTypeDetailAmount12[] Amounts {
        get {
            return this.amountsField;
        }
        set {
            this.amountsField = value;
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
public partial class V172_PenaltyTypeDetailAmount12 {
    
    private object itemField;
    
    private string amountApplicationField;
    
    private V172_PenaltyTypeDetailAmountApplicableFeeRemarks12 applicableFeeRemarksField;
    
    /// <remarks/>
    [XmlElement("CurrencyAmountValue", typeof(CurrencyAmountValue12))]
    [XmlElement("PercentageValue", typeof(decimal))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public string AmountApplication {
        get {
            return this.amountApplicationField;
        }
        set {
            this.amountApplicationField = value;
        }
    }
    
    /// <remarks/>
    public V172_PenaltyTypeDetailAmountApplicableFeeRemarks12 ApplicableFeeRemarks {
        get {
            return this.applicableFeeRemarksField;
        }
        set {
            this.applicableFeeRemarksField = value;
        }
    }
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("CurrencyAmountValue", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class CurrencyAmountValue12 : CurrencyAmountOptType12 {
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("OrderV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class OrderV172_PenaltyType12 : V172_PenaltyType22 {
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("OfferV172_PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class OfferV172_PenaltyType12 : V172_PenaltyType22 {
}
