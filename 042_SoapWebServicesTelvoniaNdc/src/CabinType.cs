using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class CabinType : CodesetType {
        
        private string nameField;
        
        private string[] originDestinationReferencesField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement("OriginDestinationReferences", DataType="IDREFS")]
        public string[] OriginDestinationReferences {
            get {
                return this.originDestinationReferencesField;
            }
            set {
                this.originDestinationReferencesField = value;
            }
        }
    }
}
