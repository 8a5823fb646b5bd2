namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelerFOID_Type", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class TravelerFOID_Type5 {
        
        private TravelerFOID_TypeFOID5[] fOIDField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID5[] FOID {
            get {
                return this.fOIDField;
            }
            set {
                this.fOIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
