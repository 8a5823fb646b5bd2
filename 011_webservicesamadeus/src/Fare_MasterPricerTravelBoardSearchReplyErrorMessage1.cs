using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class Fare_MasterPricerTravelBoardSearchReplyErrorMessage1
    {
        public ApplicationErrorInformationType_78543S1 applicationError;

        public InteractiveFreeTextType_78544S1 errorMessageText;
    }
}
