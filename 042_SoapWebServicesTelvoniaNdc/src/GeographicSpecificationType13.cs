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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeographicSpecificationType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class GeographicSpecificationType13
    {
        private GeoSpecCode13[] geoSpecCodeField;
        private GeographicSpecificationTypeCoordinates13 coordinatesField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode13[] GeoSpecCode
        {
            get
            {
                return this.geoSpecCodeField;
            }
            set
            {
                this.geoSpecCodeField = value;
            }
        }

        /// <remarks/>
        public GeographicSpecificationTypeCoordinates13 Coordinates
        {
            get
            {
                return this.coordinatesField;
            }
            set
            {
                this.coordinatesField = value;
            }
        }
    }
}
