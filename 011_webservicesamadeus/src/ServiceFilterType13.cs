using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ServiceFilterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("ServiceFilterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ServiceFilterType13
    {
        /// <remarks />
        public ServiceFilterTypeGroupCode13 GroupCode;

        /// <remarks />
        [XmlElement("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode13[] SubGroupCode;

        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
