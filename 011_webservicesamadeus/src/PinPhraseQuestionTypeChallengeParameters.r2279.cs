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
    public class PinPhraseQuestionTypeChallengeParameters8
    {
        /// <remarks/>
        public string ChallengeQuestion { get; set; }

        /// <remarks/>
        public string PhrasePrompt { get; set; }

        /// <remarks/>
        [XmlArrayItem("Position", DataType = "integer", IsNullable = false)]
        public string[] Positions { get; set; }
    }
}
