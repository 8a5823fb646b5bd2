using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class MaximumStay3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek3))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value3))]
        public object Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class Value3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueUnit3.D)]
        public ValueUnit3 Unit { get; set; } = ValueUnit3.D;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer" )]
        public string Value { get; set; }
    }
}
