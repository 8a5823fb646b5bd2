using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
    public class WeightAllowance15 : BagAllowanceWeightType15
    {

        private DimensionAllowance15[] dimensionAllowanceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance15[] DimensionAllowance
        {
            get
            {
                return this.dimensionAllowanceField;
            }
            set
            {
                this.dimensionAllowanceField = value;
            }
        }
    }
}
