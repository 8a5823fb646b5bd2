using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FiledIn
{
    private string currencyCodeField;
    private FiledInAmount amountField;
    private FiledInNUCAmount nUCAmountField;
    /// <remarks/>
    public string CurrencyCode {
        get {
            return this.currencyCodeField;
        }
        set {
            this.currencyCodeField = value;
        }
    }

    /// <remarks/>
    public FiledInAmount Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }

    /// <remarks/>
    public FiledInNUCAmount NUCAmount {
        get {
            return this.nUCAmountField;
        }
        set {
            this.nUCAmountField = value;
        }
    }
}
