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
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PinPhraseAnswerType
    {
        [XmlElement]
        public PinPhraseAnswerTypeStatus Status;
        [XmlElement]
        public object PIN;
        [XmlElement]
        public string PoolQuestion;
        [XmlElement]
        public AuthAccountType AuthAccount;
        [XmlElement]
        public PinPhraseAnswerTypeDevice Device;
        [XmlElement]
        public PinPhraseAnswerTypeOriginalTransactionID OriginalTransactionID;
        public PinPhraseAnswerType()
        {
        }
    }
}
