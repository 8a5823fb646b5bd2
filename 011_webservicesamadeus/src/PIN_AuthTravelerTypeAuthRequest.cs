using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PIN_AuthTravelerTypeAuthRequest : PinPhraseQuestionType
    {
        [XmlAttribute]
        public bool AuthenticationInd;
        [XmlIgnore]
        public bool AuthenticationIndSpecified;
        [XmlAttribute]
        public bool MaximumTrxInd;
        [XmlIgnore]
        public bool MaximumTrxIndSpecified;
        [XmlAttribute]
        public bool RetryInd;
        [XmlIgnore]
        public bool RetryIndSpecified;
        public PIN_AuthTravelerTypeAuthRequest()
        {
        }
    }
}
