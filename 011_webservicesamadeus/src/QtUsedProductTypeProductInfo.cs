using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public class QtUsedProductTypeProductInfo
    {
        public QtUsedProductTypeProductInfoProvider Provider;

        public DateTimeAndLocationType1 Start;

        public DateTimeAndLocationType1 End;

        [XmlAttributeAttribute()]
        public QtUsedProductTypeProductInfoType Type;

        [XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [XmlAttributeAttribute()]
        public QtUsedProductTypeProductInfoSubtype Subtype;

        [XmlIgnoreAttribute()]
        public bool SubtypeSpecified;

        [XmlAttributeAttribute()]
        public string Identifier;

        [XmlAttributeAttribute()]
        public string ClassOfService;
    }
}
