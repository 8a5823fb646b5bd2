namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AncillaryServiceDataRuleSetDeal2
    {

        public decimal Percentage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;

        public AncillaryServiceDataRuleSetDealAmount2 Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AncillaryServiceDataRuleSetDealType2 type;
    }
}
