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
    public class MarketingDataTypeMediaContentImage4 {
        
        private MarketingDataTypeMediaContentImageHeight2 heightField;
        
        private MarketingDataTypeMediaContentImageWidth2 widthField;
        
        private string imageDataField;
        
        private string[] imageTextField;
        
        private string imageIDField;
        
        private string captionField;
        
        private string symbologyField;
        
        private string encodingField;
        
        private string formatField;
        
        public MarketingDataTypeMediaContentImageHeight2 Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public MarketingDataTypeMediaContentImageWidth2 Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public string ImageData {
            get {
                return this.imageDataField;
            }
            set {
                this.imageDataField = value;
            }
        }
        
        [XmlArray()]
        [XmlArrayItem("Text", IsNullable=false)]
        public string[] ImageText {
            get {
                return this.imageTextField;
            }
            set {
                this.imageTextField = value;
            }
        }
        
        [XmlAttribute()]
        public string ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }
        
        [XmlAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        [XmlAttribute()]
        public string Symbology {
            get {
                return this.symbologyField;
            }
            set {
                this.symbologyField = value;
            }
        }
        
        [XmlAttribute()]
        public string Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        [XmlAttribute()]
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
}
