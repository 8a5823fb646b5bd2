using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReshopDifferentialReshopDue
{
    private object itemField;
    private TaxDetailType taxesField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ByAirline", typeof(ReshopDifferentialReshopDueByAirline))]
    [System.Xml.Serialization.XmlElementAttribute("ByPassenger", typeof(ReshopDifferentialReshopDueByPassenger))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    /// <remarks/>
    public TaxDetailType Taxes
    {
        get
        {
            return this.taxesField;
        }
        set
        {
            this.taxesField = value;
        }
    }
}
