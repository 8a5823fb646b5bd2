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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class PinPhraseQuestionTypeChallenge4
    {
        /// <remarks/>
        [XmlElement("Parameters", typeof(PinPhraseQuestionTypeChallengeParameters8))]
        [XmlElement("SourceURL", typeof(string), DataType = "anyURI")]
        public object Item { get; set; }
    }
}
