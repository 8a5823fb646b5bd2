using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DepositTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("DepositTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class DepositTimeLimitType3
    {

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Timestamp;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified;
    }
}
