using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Flight
{
    private string journeyTimeField;
    private PriceClass[] priceGroupField;
    private Segment[] segmentField;
    /// <remarks/>
    public string JourneyTime {
        get {
            return this.journeyTimeField;
        }
        set {
            this.journeyTimeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable = false)]
    public PriceClass[] PriceGroup {
        get {
            return this.priceGroupField;
        }
        set {
            this.priceGroupField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Segment")]
    public Segment[] Segment {
        get {
            return this.segmentField;
        }
        set {
            this.segmentField = value;
        }
    }
}
