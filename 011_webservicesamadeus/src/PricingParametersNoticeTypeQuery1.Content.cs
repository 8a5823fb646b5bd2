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
    public class PricingParametersNoticeTypeQuery1
    {
        [XmlAttributeAttribute()]
        public bool AutoExchangeReqInd;
        [XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified;
        [XmlAttributeAttribute()]
        public bool IncludeAwardReqInd;
        [XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified;
        [XmlAttributeAttribute()]
        public bool AwardOnlyReqInd;
        [XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified;
        [XmlAttributeAttribute()]
        public bool SimpleReqInd;
        [XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified;
    }
}
