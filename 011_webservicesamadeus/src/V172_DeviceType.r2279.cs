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
    [XmlType(TypeName = "V172_DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class V172_DeviceType4
    {
        /// <remarks/>
        public V172_DeviceTypeType4 Type { get; set; }

        /// <remarks/>
        public PhoneNumber4 PhoneNumber { get; set; }

        /// <remarks/>
        public string IP_Address { get; set; }

        /// <remarks/>
        public string MAC_Address { get; set; }

        /// <remarks/>
        public string Name { get; set; }
    }
}
