using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    public class ET_FareInfoTypeDetail14
    {
        private string netReportingCodeField;

        private string statisticalCodeField;

        private string tourCodeField;

        private CountryCode14 countryCodeField;

        private string pricingSystemCodeField;

        public string NetReportingCode
        {
            get
            {
                return this.netReportingCodeField;
            }
            set
            {
                this.netReportingCodeField = value;
            }
        }

        public string StatisticalCode
        {
            get
            {
                return this.statisticalCodeField;
            }
            set
            {
                this.statisticalCodeField = value;
            }
        }

        public string TourCode
        {
            get
            {
                return this.tourCodeField;
            }
            set
            {
                this.tourCodeField = value;
            }
        }

        public CountryCode14 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        public string PricingSystemCode
        {
            get
            {
                return this.pricingSystemCodeField;
            }
            set
            {
                this.pricingSystemCodeField = value;
            }
        }
    }
}
