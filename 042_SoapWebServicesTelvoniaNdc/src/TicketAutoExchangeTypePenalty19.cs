using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class TicketAutoExchangeTypePenalty19 {
        
        private object itemField;
        
        private CommissionType19 commissionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType19))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public CommissionType19 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
    }
}
