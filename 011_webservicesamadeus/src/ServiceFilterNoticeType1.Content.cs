using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ServiceFilterNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ServiceFilterNoticeType1 : TrxProcessObjectBaseType1
    {
        [XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery1))]
        [XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults2))]
        public object Item;
    }
}
