using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bags
    {
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsAttributes attributesField;
        
        private string display_textField;
        
        private string optional_service_idField;
        
        private string piecesField;
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsSize sizeField;
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsWeight weightField;
        
        private SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weight total_weightField;

        /// <remarks/>
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsAttributes attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        public string display_text {
            get {
                return this.display_textField;
            }
            set {
                this.display_textField = value;
            }
        }
        
        /// <remarks/>
        public string optional_service_id {
            get {
                return this.optional_service_idField;
            }
            set {
                this.optional_service_idField = value;
            }
        }
        
        /// <remarks/>
        public string pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        /// <remarks/>
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsSize size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsWeight weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public SoapWebServices.Telvonia.Ndc.MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weight total_weight {
            get {
                return this.total_weightField;
            }
            set {
                this.total_weightField = value;
            }
        }
    }
}
