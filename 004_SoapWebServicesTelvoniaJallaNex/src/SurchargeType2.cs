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
    [XmlType(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("SurchargeType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class SurchargeType2 : SurchargeTypeBasic2 {
        
        private string segmentField;
        
        private string oNPointField;
        
        private string oFFPointField;
        
        [XmlAttribute(DataType="integer")]
        public string Segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
            }
        }
        
        [XmlAttribute()]
        public string ONPoint {
            get {
                return this.oNPointField;
            }
            set {
                this.oNPointField = value;
            }
        }
        
        [XmlAttribute()]
        public string OFFPoint {
            get {
                return this.oFFPointField;
            }
            set {
                this.oFFPointField = value;
            }
        }
    }
}
