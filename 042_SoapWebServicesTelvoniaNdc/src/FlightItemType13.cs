using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class FlightItemType13 {
        private GenericPriceType23 priceField;
        private FlightType13[] originDestinationField;
        private FareDetailType13 fareDetailField;
        private string refsField;

        /// <remarks/>
        public GenericPriceType23 Price
        {
            get { return this.priceField; }
            set { this.priceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FlightType13[] OriginDestination
        {
            get { return this.originDestinationField; }
            set { this.originDestinationField = value; }
        }

        /// <remarks/>
        public FareDetailType13 FareDetail
        {
            get { return this.fareDetailField; }
            set { this.fareDetailField = value; }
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
