namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferStatusType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class OfferStatusType9 {
        
        private string statusField;
        
        private AugmentationPoint9 augmentationPointField;
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public AugmentationPoint9 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class MediaMetadataType9 : MetadataObjectBaseType9 {
        
        private string applicationField;
        
        private string captionField;
        
        private string hintField;
        
        private MediaMetadataTypeDimensions9 dimensionsField;
        
        private MediaMetadataTypeMediaSource9 mediaSourceField;
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        public string Hint {
            get {
                return this.hintField;
            }
            set {
                this.hintField = value;
            }
        }
        
        public MediaMetadataTypeDimensions9 Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }
        
        public MediaMetadataTypeMediaSource9 MediaSource {
            get {
                return this.mediaSourceField;
            }
            set {
                this.mediaSourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class MediaMetadataTypeMediaSource9 {
        
        private string codeField;
        
        private string versionField;
        
        private string fileNameField;
        
        private string symbologyField;
        
        private string copyrightField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string Symbology {
            get {
                return this.symbologyField;
            }
            set {
                this.symbologyField = value;
            }
        }
        
        public string Copyright {
            get {
                return this.copyrightField;
            }
            set {
                this.copyrightField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class ItineraryMetadataType9 : MetadataObjectBaseType9 {
        
        private string actionCodeField;
        
        public string ActionCode {
            get {
                return this.actionCodeField;
            }
            set {
                this.actionCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FlightMetadataType10 : MetadataObjectBaseType9 {
        
        private string actionCodeField;
        
        private string bindingKeyField;
        
        private string flightStatusField;
        
        private Frequency9 frequencyField;
        
        private string instantPurchaseField;
        
        private string[] mealsField;
        
        private OnTimePerformance10 onTimePerformanceField;
        
        private Remarks9 remarksField;
        
        public string ActionCode {
            get {
                return this.actionCodeField;
            }
            set {
                this.actionCodeField = value;
            }
        }
        
        public string BindingKey {
            get {
                return this.bindingKeyField;
            }
            set {
                this.bindingKeyField = value;
            }
        }
        
        public string FlightStatus {
            get {
                return this.flightStatusField;
            }
            set {
                this.flightStatusField = value;
            }
        }
        
        public Frequency9 Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        public string InstantPurchase {
            get {
                return this.instantPurchaseField;
            }
            set {
                this.instantPurchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
        public string[] Meals {
            get {
                return this.mealsField;
            }
            set {
                this.mealsField = value;
            }
        }
        
        public OnTimePerformance10 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }
        
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Frequency", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public class Frequency9 : FlightFrequencyType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightFrequencyType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightFrequencyType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FlightFrequencyType9 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
