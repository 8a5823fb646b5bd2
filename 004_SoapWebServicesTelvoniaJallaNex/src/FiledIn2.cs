using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("FiledIn", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=false)]
    public class FiledIn2 {
        
        private CurrencyCode2 currencyCodeField;
        
        private FiledInAmount2 amountField;
        
        private FiledInNUCAmount2 nUCAmountField;
        
        public CurrencyCode2 CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        public FiledInAmount2 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public FiledInNUCAmount2 NUCAmount {
            get {
                return this.nUCAmountField;
            }
            set {
                this.nUCAmountField = value;
            }
        }
    }
}
