using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ServicePriceTypeDetails8
            {
        
        private ServicePriceTypeDetailsSubTotal8 subTotalField;
        
        private ServicePriceTypeDetailsDetail8[] detailField;
        
        public ServicePriceTypeDetailsSubTotal8 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Detail")]
        public ServicePriceTypeDetailsDetail8[] Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
