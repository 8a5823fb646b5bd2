namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class ListOfFlightSegmentTypeSettlement5
    {

        private string methodField;

        private CurrencyAmountOptType5 interlineSettlementValueField;

        public string Method
        {
            get
            {
                return methodField;
            }
            set
            {
                methodField = value;
            }
        }

        public CurrencyAmountOptType5 InterlineSettlementValue
        {
            get
            {
                return interlineSettlementValueField;
            }
            set
            {
                interlineSettlementValueField = value;
            }
        }
    }
}
