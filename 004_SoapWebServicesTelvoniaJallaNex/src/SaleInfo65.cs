namespace SoapWebServices.Telvonia.JallaNex;

using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SaleInfo65 {
    
    /// <remarks/>
    public string CityCode;
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.CountryCode76 CountryCode;
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.SaleInfoCurrencyCode65 CurrencyCode;
    
    /// <remarks/>
    public Identification65 Identification;
    
    /// <remarks/>
    public string Channel;
}
