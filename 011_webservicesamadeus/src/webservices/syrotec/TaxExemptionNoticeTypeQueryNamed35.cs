namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class TaxExemptionNoticeTypeQueryNamed35
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode7[] Countries;

        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable=false)]
        public string[] Entities;

        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable=false)]
        public string[] Territories;

        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable=false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode7[] TaxCodes;
    }
}
