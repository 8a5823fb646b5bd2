namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingHistory))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingHistoryTypePNRB))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingHistoryType))]
public class TicketDetailsType
{
    public string OriginalTicketDetails;
    public string TransactionIndicator;
    public string TicketNumber;

    /// <remarks/>
    public TicketDetailsTypePassengerName PassengerName;
    public string AgencyLocation;
    public string DutyCode;
    public string AgentSine;

    /// <remarks/>
    public System.DateTime Timestamp;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;

    public string PaymentType;
    public string TktEntry;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
    public NameAssociationType[] NameAssociation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentAssociation")]
    public SegmentAssociationType[] SegmentAssociation;
    public string CouponStatus;
    public bool PaperTicketInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaperTicketIndSpecified;

    public string Status;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string index;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool opSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string elementId;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
public class TicketDetailsTypePassengerName
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nameId;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
