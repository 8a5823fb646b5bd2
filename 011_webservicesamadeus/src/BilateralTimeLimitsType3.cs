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
    [XmlTypeAttribute(TypeName = "BilateralTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("BilateralTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class BilateralTimeLimitsType3
    {

        /// <remarks/>
        [XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitsTypeBilateralTimeLimit3[] BilateralTimeLimit;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class BilateralTimeLimitsTypeBilateralTimeLimit3
    {

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Description;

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

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
