using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CardQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("CardQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class CardQualifierType16
{
    private string typeField;

    private string iIN_NumberField;

    private CurrencyAmountOptType16 amountField;

    private CurrCode17 currCodeField;

    private string refsField;

    private bool isPercentIndField;

    private bool isPercentIndFieldSpecified;

    public string Type
    {
        get { return typeField; }
        set { typeField = value; }
    }

    public string IIN_Number
    {
        get { return iIN_NumberField; }
        set { iIN_NumberField = value; }
    }

    public CurrencyAmountOptType16 Amount
    {
        get { return amountField; }
        set { amountField = value; }
    }

    public CurrCode17 CurrCode
    {
        get { return currCodeField; }
        set { currCodeField = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }

    [XmlAttribute]
    public bool IsPercentInd
    {
        get { return isPercentIndField; }
        set { isPercentIndField = value; }
    }

    [XmlIgnore]
    public bool IsPercentIndSpecified
    {
        get { return isPercentIndFieldSpecified; }
        set { isPercentIndFieldSpecified = value; }
    }
}
