#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class AugPointListType4 : ListBaseType4 {
        
        private AugPointListTypeList4[] listField;
        
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList4[] List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
    }
}

#pragma warning restore 1591
