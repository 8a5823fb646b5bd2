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
    [XmlType(TypeName = "ServiceFilterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class ServiceFilterType4
    {
        /// <remarks/>
        public ServiceFilterTypeGroupCode4 GroupCode { get; set; }

        /// <remarks/>
        [XmlElement("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode4[] SubGroupCode { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs { get; set; }
    }
}
