namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingParametersNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricingParametersNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class PricingParametersNoticeType7 : TrxProcessObjectBaseType7
    {
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PricingParametersNoticeTypeQuery7))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PricingParametersNoticeTypeResults7))]
        public object Item;
    }
}
