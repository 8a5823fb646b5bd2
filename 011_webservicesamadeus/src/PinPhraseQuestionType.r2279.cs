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
    [XmlType(TypeName = "PinPhraseQuestionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class PinPhraseQuestionType4
    {
        /// <remarks/>
        public PinPhraseQuestionTypeStatus4 Status { get; set; }

        /// <remarks/>
        public PinPhraseQuestionTypeChallenge4 Challenge { get; set; }

        /// <remarks/>
        public MultiAssociationType4 Associations { get; set; }

        /// <remarks/>
        public AuthAccountType4 AuthAccount { get; set; }

        /// <remarks/>
        public PinPhraseQuestionTypeDevice4 Device { get; set; }

        /// <remarks/>
        public PinPhraseQuestionTypeOriginalTransactionID4 OriginalTransactionID { get; set; }
    }
}
