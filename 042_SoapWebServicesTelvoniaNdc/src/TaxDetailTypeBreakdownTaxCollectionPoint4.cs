using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public class TaxDetailTypeBreakdownTaxCollectionPoint4
    {
        private CurrCode4 currCodeField;
        private object airportAmountField;
        private AirportCode3 airportCodeField;

        public CurrCode4 CurrCode
        {
            get
            {
                return this.currCodeField;
            }
            set
            {
                this.currCodeField = value;
            }
        }
        
        public object AirportAmount
        {
            get
            {
                return this.airportAmountField;
            }
            set
            {
                this.airportAmountField = value;
            }
        }
        
        public AirportCode3 AirportCode
        {
            get
            {
                return this.airportCodeField;
            }
            set
            {
                this.airportCodeField = value;
            }
        }
    }
}
