namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
public partial class ALaCarteOfferItemTypeEligibility8
{
    
    private ALaCarteOfferItemTypeEligibilityPassengerRefs8 passengerRefsField;
    
    private ALaCarteOfferItemTypeEligibilitySegmentRefs8 segmentRefsField;
    
    private string priceClassRefsField;
    
    /// <remarks/>
    public ALaCarteOfferItemTypeEligibilityPassengerRefs8 PassengerRefs
    {
        get
        {
            return this.passengerRefsField;
        }
        set
        {
            this.passengerRefsField = value;
        }
    }
    
    /// <remarks/>
    public ALaCarteOfferItemTypeEligibilitySegmentRefs8 SegmentRefs
    {
        get
        {
            return this.segmentRefsField;
        }
        set
        {
            this.segmentRefsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
    public string PriceClassRefs
    {
        get
        {
            return this.priceClassRefsField;
        }
        set
        {
            this.priceClassRefsField = value;
        }
    }
}
