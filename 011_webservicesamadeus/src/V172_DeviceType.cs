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
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class V172_DeviceType
    {
        [XmlElement]
        public V172_DeviceTypeType Type;
        [XmlElement]
        public PhoneNumber PhoneNumber;
        [XmlElement]
        public string IP_Address;
        [XmlElement]
        public string MAC_Address;
        [XmlElement]
        public string Name;
        public V172_DeviceType()
        {
        }
    }
}
