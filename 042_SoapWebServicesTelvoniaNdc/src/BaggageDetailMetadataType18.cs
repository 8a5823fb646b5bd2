using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.Ndc
{
#pragma warning disable CA1707, CA1711, RCS1135
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageDetailMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class BaggageDetailMetadataType18 : MetadataObjectBaseType18 {
        
        private Attributes18 attributesField;
        
        private BaggageDetailMetadataTypeFareTariff18 fareTariffField;
        
        private string fareRuleField;
        
        private string fareCatField;
        
        public Attributes18 Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public BaggageDetailMetadataTypeFareTariff18 FareTariff {
            get {
                return this.fareTariffField;
            }
            set {
                this.fareTariffField = value;
            }
        }
        
        public string FareRule {
            get {
                return this.fareRuleField;
            }
            set {
                this.fareRuleField = value;
            }
        }
        
        public string FareCat {
            get {
                return this.fareCatField;
            }
            set {
                this.fareCatField = value;
            }
        }
    }
}
