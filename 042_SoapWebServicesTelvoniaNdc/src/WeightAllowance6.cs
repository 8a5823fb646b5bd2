using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
public class WeightAllowance6 : BagAllowanceWeightType6 {
    
    private DimensionAllowance6[] dimensionAllowanceField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
    public DimensionAllowance6[] DimensionAllowance {
        get {
            return this.dimensionAllowanceField;
        }
        set {
            this.dimensionAllowanceField = value;
        }
    }
}
