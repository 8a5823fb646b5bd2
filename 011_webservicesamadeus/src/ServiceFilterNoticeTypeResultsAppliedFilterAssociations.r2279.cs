namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations4
    {
        /// <remarks/>
        [XmlElement("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer4))]
        [XmlElement("Order", typeof(OrderItemAssociationType5))]
        public object Item { get; set; }
    }
}
