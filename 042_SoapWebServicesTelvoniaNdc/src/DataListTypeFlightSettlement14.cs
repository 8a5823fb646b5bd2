using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class DataListTypeFlightSettlement14
    {

        private string methodField;

        private CurrencyAmountOptType14 interlineSettlementValueField;

        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        public CurrencyAmountOptType14 InterlineSettlementValue
        {
            get
            {
                return this.interlineSettlementValueField;
            }
            set
            {
                this.interlineSettlementValueField = value;
            }
        }
    }

}
