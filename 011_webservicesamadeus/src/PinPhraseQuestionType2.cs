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
    [XmlType(TypeName = "PinPhraseQuestionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PinPhraseQuestionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class PinPhraseQuestionType2
    {
        /// <remarks/>
        public PinPhraseQuestionTypeStatus2 Status;

        /// <remarks/>
        public PinPhraseQuestionTypeChallenge2 Challenge;

        /// <remarks/>
        public MultiAssociationType2 Associations;

        /// <remarks/>
        public AuthAccountType2 AuthAccount;

        /// <remarks/>
        public PinPhraseQuestionTypeDevice2 Device;

        /// <remarks/>
        public PinPhraseQuestionTypeOriginalTransactionID2 OriginalTransactionID;
    }
}
