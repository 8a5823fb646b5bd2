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
    public class PIN_AuthTravelerTypeAuthRequest4 : PinPhraseQuestionType4
    {
        /// <remarks/>
        [XmlAttribute]
        public bool AuthenticationInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool AuthenticationIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool MaximumTrxInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool MaximumTrxIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool RetryInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool RetryIndSpecified { get; set; }
    }
}
