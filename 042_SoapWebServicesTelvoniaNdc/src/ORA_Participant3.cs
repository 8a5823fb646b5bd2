using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("ORA_Participant", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = false)]
    public class ORA_Participant3 : ORA_AirlineParticipantType3
    {
    }
}
