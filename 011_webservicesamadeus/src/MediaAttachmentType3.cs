namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAttachmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class MediaAttachmentType3
    {
        
        /// <remarks/>
        public ImageID3 ImageID;
        
        /// <remarks/>
        public MediaAttachmentTypeAttachmentURI3 AttachmentURI;
        
        /// <remarks/>
        public string Description;

        /// <remarks/>
        public string Mimetype;
        
        /// <remarks/>
        public string FileKbSize;
        
        /// <remarks/>
        public RenderingInstructionsType3 Rendering;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Content;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
