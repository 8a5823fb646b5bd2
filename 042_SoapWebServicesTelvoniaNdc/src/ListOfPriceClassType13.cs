using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ListOfPriceClassType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ListOfPriceClassType13 {
        
        private PriceClassType13[] priceClassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClassType13[] PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
    }
}
