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
    [XmlTypeAttribute(TypeName = "ServiceFilterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ServiceFilterType1
    {
        public ServiceFilterTypeGroupCode1 GroupCode;
        [XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode1[] SubGroupCode;
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
