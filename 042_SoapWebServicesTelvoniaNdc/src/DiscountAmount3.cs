using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("DiscountAmount", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class DiscountAmount3 : CurrencyAmountOptType3
{ }
