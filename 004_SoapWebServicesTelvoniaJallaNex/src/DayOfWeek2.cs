namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DayOfWeek", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class DayOfWeek2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekDay2 Day;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
