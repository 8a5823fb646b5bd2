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
    [XmlType(TypeName = "PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class PinPhraseAnswerType4
    {
        /// <remarks/>
        public PinPhraseAnswerTypeStatus4 Status { get; set; }

        /// <remarks/>
        public object PIN { get; set; }

        /// <remarks/>
        public string PoolQuestion { get; set; }

        /// <remarks/>
        public AuthAccountType4 AuthAccount { get; set; }

        /// <remarks/>
        public PinPhraseAnswerTypeDevice4 Device { get; set; }

        /// <remarks/>
        public PinPhraseAnswerTypeOriginalTransactionID4 OriginalTransactionID { get; set; }
    }
}
