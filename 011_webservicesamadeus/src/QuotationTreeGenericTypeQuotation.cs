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
    public class QuotationTreeGenericTypeQuotation : QuotationGenericElementType
    {
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string ID;

        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string TID;

        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string[] RefIDs;

        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string LegacyID;
    }
}
