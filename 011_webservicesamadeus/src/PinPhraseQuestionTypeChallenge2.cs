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
    public class PinPhraseQuestionTypeChallenge2
    {
        /// <remarks/>
        [XmlElement("Parameters", typeof(PinPhraseQuestionTypeChallengeParameters4))]
        [XmlElement("SourceURL", typeof(string), DataType = "anyURI")]
        public object Item;
    }
}
