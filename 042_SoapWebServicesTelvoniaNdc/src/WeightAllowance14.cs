namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class WeightAllowance14 : BagAllowanceWeightType14, IWeightAllowance {
        
        private DimensionAllowance14[] dimensionAllowanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance14[] DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }

        IBagAllowanceDimensionType[] IWeightAllowance.DimensionAllowance => this.DimensionAllowance;
    }
}
