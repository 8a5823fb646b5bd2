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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ServiceFilterNoticeTypeResults2
    {
        [XmlArrayItemAttribute("AppliedFilter", IsNullable = false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter1[] AppliedFilters;
        [XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd;
        [XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified;
    }
}
