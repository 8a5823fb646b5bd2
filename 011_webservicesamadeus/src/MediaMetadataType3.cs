#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class MediaMetadataType3 : MetadataObjectBaseType3 {
        
        public string Application;
        
        public string Caption;
        
        public string Hint;
        
        public MediaMetadataTypeDimensions3 Dimensions;
        
        public MediaMetadataTypeMediaSource3 MediaSource;

        public MediaMetadataType3() {
        }
    }
}

#pragma warning restore 1591
