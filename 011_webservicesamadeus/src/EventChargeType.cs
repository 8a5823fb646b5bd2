namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class EventChargeType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EventCharge")]
        public EventChargeTypeEventCharge[] EventCharge;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
    }
}
