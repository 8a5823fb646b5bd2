namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class LeadDatePeriod10 : LeadDatePeriodType10
    {
    }
}
