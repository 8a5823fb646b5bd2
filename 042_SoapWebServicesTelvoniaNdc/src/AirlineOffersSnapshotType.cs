/*
 * Maps the AirlineOffersSnapshotType XML type for XmlSerializer. The root class holds a passenger
 * quantity, an associated passenger, a subtotal and the highest and lowest prices, and three
 * anonymous nested types carry those price shapes. Highest and Lowest have the same shape: each
 * holds one price, either an award price or an encoded currency price, chosen by the runtime type
 * of Item.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "AirlineOffersSnapshotType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("AirlineOffersSnapshotType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class AirlineOffersSnapshotType9
{
    [XmlElement]
    public AirlineOffersSnapshotTypePassengerQuantity9 PassengerQuantity { get; set; }

    [XmlElement]
    public AssociatedPassenger9 AssociatedPassenger { get; set; }

    [XmlElement]
    public AirlineOffersSnapshotTypeSubTotal9 SubTotal { get; set; }

    [XmlElement]
    public AirlineOffersSnapshotTypeHighest9 Highest { get; set; }

    [XmlElement]
    public AirlineOffersSnapshotTypeLowest9 Lowest { get; set; }

    /// <summary>
    /// Declared as string, as XmlSerializer needs for the positiveInteger DataType, so callers set
    /// the digits as text, for example "3".
    /// </summary>
    [XmlElement(DataType = "positiveInteger")]
    public string MatchedOfferQuantity { get; set; }

    /// <summary>
    /// An IDREFS value is one string of space-separated IDs, such as "P1 P2", and each ID names an
    /// element elsewhere in the same document.
    /// </summary>
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class AirlineOffersSnapshotTypeSubTotal9
{
    /// <summary>
    /// Each price form is its own optional element and a null property is left out, so more than
    /// one form can appear together.
    /// </summary>
    [XmlElement]
    public SimpleCurrencyPrice9 SimpleCurrencyPrice { get; set; }

    [XmlElement]
    public EncodedCurrencyPrice9 EncodedCurrencyPrice { get; set; }

    [XmlElement]
    public DetailCurrencyPrice9 DetailCurrencyPrice { get; set; }

    [XmlElement]
    public CombinationPricing9 CombinationPricing { get; set; }

    [XmlElement]
    public AwardPricing9 AwardPricing { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class AirlineOffersSnapshotTypeHighest9
{
    /// <summary>
    /// On write, the value's type picks the element name: an AwardPricing9 is written as
    /// AwardPricing and an EncodedCurrencyPrice9 as EncodedCurrencyPrice. Any other type makes
    /// serialization fail, and null writes nothing.
    /// </summary>
    [XmlElement("AwardPricing", typeof(AwardPricing9), IsNullable = false)]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9), IsNullable = false)]
    public object Item { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class AirlineOffersSnapshotTypeLowest9
{
    [XmlElement("AwardPricing", typeof(AwardPricing9), IsNullable = false)]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9), IsNullable = false)]
    public object Item { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
