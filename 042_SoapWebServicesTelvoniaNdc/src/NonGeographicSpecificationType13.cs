using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
#pragma warning disable //WRE83

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class NonGeographicSpecificationType13
    {
        private bool travelAgencyIndField;

        private bool travelAgencyIndFieldSpecified;

        private AggregatorID13 aggregatorIDField;

        private NonGeographicSpecificationTypePointOfSaleCode13[] pointOfSaleCodeField;
        /// <remarks/>
        public bool TravelAgencyInd
        {
            get
            {
                return this.travelAgencyIndField;
            }
            set
            {
                this.travelAgencyIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified
        {
            get
            {
                return this.travelAgencyIndFieldSpecified;
            }
            set
            {
                this.travelAgencyIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AggregatorID13 AggregatorID
        {
            get
            {
                return this.aggregatorIDField;
            }
            set
            {
                this.aggregatorIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode13[] PointOfSaleCode
        {
            get
            {
                return this.pointOfSaleCodeField;
            }
            set
            {
                this.pointOfSaleCodeField = value;
            }
        }
    }
}
