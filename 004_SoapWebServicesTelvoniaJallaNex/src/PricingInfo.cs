namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingInfo
    {
        
        public Restrictions5 Restrictions;
        
        public string PricingCurrency;
        
        public PrivateFares12 PrivateFares;
        
        public PricingInfoFareSelection FareSelection;
        
        public PricingInfoTaxExemption TaxExemption;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Param", IsNullable=false)]
        public CustomParamsParam[] CustomParams;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingInfoNoBreak NoBreak;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoBreakSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Priority;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountCodeOnly;
    }    
}
