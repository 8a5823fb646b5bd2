namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
public partial class ALaCarteOfferItemTypeEligibilitySegmentRefs8
{
    
    private bool anySegmentIndField;
    
    private bool anySegmentIndFieldSpecified;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AnySegmentInd
    {
        get
        {
            return this.anySegmentIndField;
        }
        set
        {
            this.anySegmentIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnySegmentIndSpecified
    {
        get
        {
            return this.anySegmentIndFieldSpecified;
        }
        set
        {
            this.anySegmentIndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}
