using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class FlightType13 {
        private string originDestinationKeyField;
        private TotalJourney13 totalJourneyField;
        private FlightTypeFlight13[] flightField;
        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string OriginDestinationKey
        {
            get { return this.originDestinationKeyField; }
            set { this.originDestinationKeyField = value; }
        }

        /// <remarks/>
        public TotalJourney13 TotalJourney
        {
            get { return this.totalJourneyField; }
            set { this.totalJourneyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightTypeFlight13[] Flight
        {
            get { return this.flightField; }
            set { this.flightField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
