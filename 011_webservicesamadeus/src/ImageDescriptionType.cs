using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ImageDescriptionType {
        
        [System.Xml.Serialization.XmlElementAttribute("ImageFormat")]
        public ImageDescriptionTypeImageFormat[] ImageFormat;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ImageDescriptionTypeDescription[] Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ImageDescriptionTypeImageFormat : ImageItemType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContentID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Author;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CopyrightNotice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CopyrightOwner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CopyrightStart;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CopyrightEnd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EffectiveStart;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EffectiveEnd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicableStart;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicableEnd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string FileSize;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DimensionCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsOriginalIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOriginalIndicatorSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ImageItemType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Width;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Height;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ImageDescriptionTypeDescription : FormattedTextTextType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
    }
}
