using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherOfferType11))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferCoreType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class OtherOfferCoreType11 {
        
        private OtherOfferCoreTypeOfferPrice11 offerPriceField;
        
        public OtherOfferCoreTypeOfferPrice11 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
    }
}
