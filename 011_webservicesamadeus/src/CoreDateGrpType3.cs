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
    [XmlTypeAttribute(TypeName = "CoreDateGrpType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("CoreDateGrpType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class CoreDateGrpType3
    {

        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime DateTime;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DateTimeSpecified;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime ShortDate;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ShortDateSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Timestamp;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Time;
    }
}
