using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public class MarketingDataTypeMediaContent6 {
        
        private MarketingDataTypeMediaContentImage4[] imagesField;
        
        private MarketingDataTypeMediaContentLink2[] mediaLinksField;
        
        [XmlArray()]
        [XmlArrayItem("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage4[] Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        [XmlArray()]
        [XmlArrayItem("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink2[] MediaLinks {
            get {
                return this.mediaLinksField;
            }
            set {
                this.mediaLinksField = value;
            }
        }
    }
}
