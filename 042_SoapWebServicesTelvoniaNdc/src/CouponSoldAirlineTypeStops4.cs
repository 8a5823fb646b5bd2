using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class CouponSoldAirlineTypeStops4
    {
        private string stopQuantityField;

        private StopLocations4 stopLocationsField;

        [XmlElementAttribute(DataType="positiveInteger")]
        public string StopQuantity
        {
            get
            {
                return this.stopQuantityField;
            }
            set
            {
                this.stopQuantityField = value;
            }
        }


        public StopLocations4 StopLocations
        {
            get
            {
                return this.stopLocationsField;
            }
            set
            {
                this.stopLocationsField = value;
            }
        }
    }
}
