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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PinPhraseQuestionTypeChallengeParameters2
    {
        public string ChallengeQuestion;
        public string PhrasePrompt;
        [XmlArrayItemAttribute("Position", DataType = "integer", IsNullable = false)]
        public string[] Positions;
    }
}
