using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PIN_AuthTravelerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PIN_AuthTravelerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class PIN_AuthTravelerType2 : TrxProcessObjectBaseType2
    {
        /// <remarks/>
        [XmlElement("AuthRequest", typeof(PIN_AuthTravelerTypeAuthRequest2))]
        [XmlElement("AuthResponse", typeof(PinPhraseAnswerType2))]
        public object Item;
    }
}
