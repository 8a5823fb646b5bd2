/*
 * Anonymous XML type for one Incentive entry. Nested objects and strings become child elements,
 * and one attribute holds references.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class OfferIncentiveTypeIncentive3
{
    public string OfferCodeID { get; set; }

    public OfferIncentiveTypeIncentiveExpirationDate3 ExpirationDate { get; set; }

    public OfferIncentiveTypeIncentiveOfferSubCode3 OfferSubCode { get; set; }
    
    /// <summary>
    /// Declared as the XML positiveInteger type but held as a string, so the value travels as text
    /// and is not parsed into a number here.
    /// </summary>
    [XmlElement(DataType = "positiveInteger")]
    public string AvailableUnits { get; set; }
    
    public OfferIncentiveTypeIncentiveDiscountLevel3 DiscountLevel { get; set; }

    public AugmentationPoint3 AugmentationPoint { get; set; }

    /// <summary>
    /// The IDREFS data type makes this one attribute holding a space-separated list of ID
    /// references.
    /// </summary>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
