namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class HotelPrefMarketPreferenceHotelChain1 {
        
        [global::System.Xml.Serialization.XmlElementAttribute("CompanyCode")]
        public HotelPrefMarketPreferenceHotelChainCompanyCode1[] CompanyCode;
        
        [global::System.Xml.Serialization.XmlElementAttribute("AddressSearch", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("PhoneSearch", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("PropertyCode", typeof(string))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType40 ItemElementName;
    }
}
