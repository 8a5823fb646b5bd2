#pragma warning disable CS1591

namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    public class OperatingCarrierDisclosure13 {

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string AirlineName;

        /// <remarks/>
        public FlightNumber13 FlightNumber;
    }
}

#pragma warning restore CS1591
