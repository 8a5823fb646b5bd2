using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName="CommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("CommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
[XmlInclude(typeof(InstrCommissionType14))]
[XmlInclude(typeof(OrderCommissionType14))]
public partial class CommissionType14 {
    private object itemField;

    private string codeField;

    private Remarks14 remarksField;

    private string refsField;

    [XmlElement("Amount", typeof(CurrencyAmountOptType14))]
    [XmlElement("Percentage", typeof(decimal))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }

    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }

    public Remarks14 Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }

    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
}
