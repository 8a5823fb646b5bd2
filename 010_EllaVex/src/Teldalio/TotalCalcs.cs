#pragma warning disable
namespace Teldalio {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class TotalCalcs {
        
        private string totalNetValCurrencyField;
        
        private string totalNetWVatValField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string TotalNetValCurrency {
            get {
                return this.totalNetValCurrencyField;
            }
            set {
                this.totalNetValCurrencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string TotalNetWVatVal {
            get {
                return this.totalNetWVatValField;
            }
            set {
                this.totalNetWVatValField = value;
            }
        }
    }
}
#pragma warning restore
