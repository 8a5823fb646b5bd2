namespace webservices.amadeus; 

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class VehicleSegmentAdditionalInfoType {
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PaymentRule", IsNullable=false)]
    public MonetaryRuleType1[] PaymentRules;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RentalPaymentAmount")]
    public PaymentDetailType2[] RentalPaymentAmount;
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PricedCoverage", IsNullable=false)]
    public CoveragePricedType[] PricedCoverages;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PricedOffLocService")]
    public OffLocationServicePricedType[] PricedOffLocService;
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("VendorMessage", IsNullable=false)]
    public FormattedTextType1[] VendorMessages;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LocationDetails")]
    public VehicleLocationDetailsType[] LocationDetails;
    /// <remarks/>
    public VehicleTourInfoType TourInfo;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SpecialReqPref")]
    public VehicleSpecialReqPrefType[] SpecialReqPref;
    /// <remarks/>
    public VehicleArrivalDetailsType ArrivalDetails;
    /// <remarks/>
    public WrittenConfInstType1 WrittenConfInst;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public ParagraphType1[] Remark;
    /// <remarks/>
    public TPA_Extensions1 TPA_Extensions;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool WrittenConfInd;
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WrittenConfIndSpecified;
}
