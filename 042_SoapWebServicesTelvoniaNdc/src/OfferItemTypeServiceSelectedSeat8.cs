namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
public partial class OfferItemTypeServiceSelectedSeat8
{
    
    private OfferItemTypeServiceSelectedSeatSeat8 seatField;
    
    private object segmentRefField;
    
    private object serviceDefinitionRefField;
    
    /// <remarks/>
    public OfferItemTypeServiceSelectedSeatSeat8 Seat
    {
        get
        {
            return this.seatField;
        }
        set
        {
            this.seatField = value;
        }
    }
    
    /// <remarks/>
    public object SegmentRef
    {
        get
        {
            return this.segmentRefField;
        }
        set
        {
            this.segmentRefField = value;
        }
    }
    
    /// <remarks/>
    public object ServiceDefinitionRef
    {
        get
        {
            return this.serviceDefinitionRefField;
        }
        set
        {
            this.serviceDefinitionRefField = value;
        }
    }
}
