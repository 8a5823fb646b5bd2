using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TMRCRQ_11_1_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TMRCRQ_11_1_1A", IsNullable = false)]
public class MiniRule_GetFromPricing
{
    [XmlElement("fareRecommendationId")]
    public ItemReferencesAndVersionsType9[] fareRecommendationId;
}
