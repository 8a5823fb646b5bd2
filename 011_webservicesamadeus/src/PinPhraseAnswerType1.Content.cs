using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PinPhraseAnswerType1
    {
        public PinPhraseAnswerTypeStatus1 Status;
        public object PIN;
        public string PoolQuestion;
        public AuthAccountType1 AuthAccount;
        public PinPhraseAnswerTypeDevice1 Device;
        public PinPhraseAnswerTypeOriginalTransactionID1 OriginalTransactionID;
    }
}
