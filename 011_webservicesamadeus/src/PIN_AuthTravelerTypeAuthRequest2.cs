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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class PIN_AuthTravelerTypeAuthRequest2 : PinPhraseQuestionType2
    {
        /// <remarks/>
        [XmlAttribute()]
        public bool AuthenticationInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool AuthenticationIndSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool MaximumTrxInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool MaximumTrxIndSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool RetryInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool RetryIndSpecified;
    }
}
