namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricingRestrictionType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingRestrictionType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class PricingRestrictionType1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string MinimumStay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string MaximumStay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string Advance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string Penalty;

        public PricingRestrictionType1()
        {
            this.MinimumStay = "Y";
            this.MaximumStay = "Y";
            this.Advance = "Y";
            this.Penalty = "Y";
        }
    }
}
