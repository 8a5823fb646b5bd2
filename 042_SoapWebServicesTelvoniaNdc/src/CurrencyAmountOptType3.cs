/*
 * Models a currency amount as an element whose text is the decimal value, with a currency code
 * attribute and a taxable flag.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlInclude(typeof(SimpleCurrencyPriceType3))]
[XmlType(TypeName = "CurrencyAmountOptType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("CurrencyAmountOptType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class CurrencyAmountOptType3
{
    public CurrencyAmountOptType3()
    {
        // Starts at true to match the DefaultValue below. A new amount counts as taxable, and the
        // attribute is written only when set to false.
        this.Taxable = true;
    }
    
    [XmlAttribute]
    public string Code { get; set; }
    
    [XmlAttribute]
    [DefaultValue(true)]
    public bool Taxable { get; set; }

    [XmlText]
    public decimal Value { get; set; }
}
