namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class ServiceFilterNoticeTypeResults14
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable=false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter7[] AppliedFilters;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified;
    }
}
