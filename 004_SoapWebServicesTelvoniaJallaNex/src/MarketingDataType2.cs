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
    [XmlType(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("MarketingDataType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class MarketingDataType2 {
        
        private MarketingDataTypeMediaContent6 mediaContentField;
        
        private string[] messageField;
        
        private string sourceField;
        
        public MarketingDataTypeMediaContent6 MediaContent {
            get {
                return this.mediaContentField;
            }
            set {
                this.mediaContentField = value;
            }
        }
        
        [XmlArray()]
        [XmlArrayItem("Text", typeof(string), IsNullable=false)]
        public string[] Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [XmlAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
