using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OfferTimeLimitSetTypeOfferExpiration : CoreDateGrpType
    {
        [XmlAttribute(DataType = "token")]
        public string refs;
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;
        public OfferTimeLimitSetTypeOfferExpiration()
        {
        }
    }
}
