namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociations7
    {
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer7))]
        [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderItemAssociationType8))]
        public object Item;
    }
}
