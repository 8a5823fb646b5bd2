using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class SrvListReqMetadataType {
        
        private SrvListReqMetadataTypeShopping shoppingField;
        
        private SrvListReqMetadataTypePassenger passengerField;
        
        private SrvListReqMetadataTypeOtherMetadata[] otherField;
        
        public SrvListReqMetadataTypeShopping Shopping {
            get {
                return this.shoppingField;
            }
            set {
                this.shoppingField = value;
            }
        }
        
        public SrvListReqMetadataTypePassenger Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public SrvListReqMetadataTypeOtherMetadata[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }
}
