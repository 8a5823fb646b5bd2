namespace webservices.syrotec
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class ServiceFilterNoticeType7 : TrxProcessObjectBaseType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery7))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults14))]
        public object Item;
    }
}
