using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limits
    {
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bags[] free_bagsField;
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bags[] paid_bagsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("free_bags")]
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bags[] free_bags {
            get {
                return this.free_bagsField;
            }
            set {
                this.free_bagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paid_bags")]
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bags[] paid_bags {
            get {
                return this.paid_bagsField;
            }
            set {
                this.paid_bagsField = value;
            }
        }
    }
}
