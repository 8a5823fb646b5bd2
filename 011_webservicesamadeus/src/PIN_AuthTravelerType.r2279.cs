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
    [XmlType(TypeName = "PIN_AuthTravelerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class PIN_AuthTravelerType4 : TrxProcessObjectBaseType4
    {
        /// <remarks/>
        [XmlElement("AuthRequest", typeof(PIN_AuthTravelerTypeAuthRequest4))]
        [XmlElement("AuthResponse", typeof(PinPhraseAnswerType4))]
        public object Item { get; set; }
    }
}
