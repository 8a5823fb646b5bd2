namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public partial class CouponTicketDocType1 {
    
    private string ticketDocNbrField;
    
    private string typeField;
    
    private string inConnectionDocNbrField;
    
    private string numberofBookletsField;
    
    private System.DateTime dateOfIssueField;
    
    private bool dateOfIssueFieldSpecified;
    
    private string timeOfIssueField;
    
    private string ticketingLocationField;
    
    private string routingDomIntCodeField;
    
    private AirlineID_Type1 feeOwnerField;
    
    private AddlBaggageInfoType1 addlBaggageInfoField;
    
    private string remarkField;
    
    private CouponInfoType1[] couponInfoField;
    
    private string penaltyReferencesField;
    
    private CouponTicketDocTypeReportingType1 reportingTypeField;
    
    public string TicketDocNbr {
        get {
            return this.ticketDocNbrField;
        }
        set {
            this.ticketDocNbrField = value;
        }
    }
    
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    public string InConnectionDocNbr {
        get {
            return this.inConnectionDocNbrField;
        }
        set {
            this.inConnectionDocNbrField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberofBooklets {
        get {
            return this.numberofBookletsField;
        }
        set {
            this.numberofBookletsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue {
        get {
            return this.dateOfIssueField;
        }
        set {
            this.dateOfIssueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified {
        get {
            return this.dateOfIssueFieldSpecified;
        }
        set {
            this.dateOfIssueFieldSpecified = value;
        }
    }
    
    public string TimeOfIssue {
        get {
            return this.timeOfIssueField;
        }
        set {
            this.timeOfIssueField = value;
        }
    }
    
    public string TicketingLocation {
        get {
            return this.ticketingLocationField;
        }
        set {
            this.ticketingLocationField = value;
        }
    }
    
    public string RoutingDomIntCode {
        get {
            return this.routingDomIntCodeField;
        }
        set {
            this.routingDomIntCodeField = value;
        }
    }
    
    public AirlineID_Type1 FeeOwner {
        get {
            return this.feeOwnerField;
        }
        set {
            this.feeOwnerField = value;
        }
    }
    
    public AddlBaggageInfoType1 AddlBaggageInfo {
        get {
            return this.addlBaggageInfoField;
        }
        set {
            this.addlBaggageInfoField = value;
        }
    }
    
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
    public CouponInfoType1[] CouponInfo {
        get {
            return this.couponInfoField;
        }
        set {
            this.couponInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
    public string PenaltyReferences {
        get {
            return this.penaltyReferencesField;
        }
        set {
            this.penaltyReferencesField = value;
        }
    }
    
    public CouponTicketDocTypeReportingType1 ReportingType {
        get {
            return this.reportingTypeField;
        }
        set {
            this.reportingTypeField = value;
        }
    }
}
