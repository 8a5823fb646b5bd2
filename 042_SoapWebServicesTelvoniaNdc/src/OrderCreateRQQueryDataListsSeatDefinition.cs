using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class OrderCreateRQQueryDataListsSeatDefinition
{

    private OrderCreateRQQueryDataListsSeatDefinitionDescription[] descriptionField;

    private OrderCreateRQQueryDataListsSeatDefinitionMarketing marketingField;

    private string[] seatCharacteristicCodeField;

    private SizeUnitSimpleType10 uOMField;

    private bool uOMFieldSpecified;

    private decimal seatWidthLowField;

    private bool seatWidthLowFieldSpecified;

    private decimal seatPitchLowField;

    private bool seatPitchLowFieldSpecified;

    private KeyWordType10[] keywordsField;

    private string seatDefinitionIDField;

    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public OrderCreateRQQueryDataListsSeatDefinitionDescription[] Description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }

    public OrderCreateRQQueryDataListsSeatDefinitionMarketing Marketing
    {
        get
        {
            return this.marketingField;
        }
        set
        {
            this.marketingField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode")]
    public string[] SeatCharacteristicCode
    {
        get
        {
            return this.seatCharacteristicCodeField;
        }
        set
        {
            this.seatCharacteristicCodeField = value;
        }
    }

    public SizeUnitSimpleType10 UOM
    {
        get
        {
            return this.uOMField;
        }
        set
        {
            this.uOMField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UOMSpecified
    {
        get
        {
            return this.uOMFieldSpecified;
        }
        set
        {
            this.uOMFieldSpecified = value;
        }
    }

    public decimal SeatWidthLow
    {
        get
        {
            return this.seatWidthLowField;
        }
        set
        {
            this.seatWidthLowField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeatWidthLowSpecified
    {
        get
        {
            return this.seatWidthLowFieldSpecified;
        }
        set
        {
            this.seatWidthLowFieldSpecified = value;
        }
    }

    public decimal SeatPitchLow
    {
        get
        {
            return this.seatPitchLowField;
        }
        set
        {
            this.seatPitchLowField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeatPitchLowSpecified
    {
        get
        {
            return this.seatPitchLowFieldSpecified;
        }
        set
        {
            this.seatPitchLowFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable = false)]
    public KeyWordType10[] Keywords
    {
        get
        {
            return this.keywordsField;
        }
        set
        {
            this.keywordsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string SeatDefinitionID
    {
        get
        {
            return this.seatDefinitionIDField;
        }
        set
        {
            this.seatDefinitionIDField = value;
        }
    }
}
