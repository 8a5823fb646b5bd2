namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RenderingInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class RenderingInstructionsType3
    {
        
        /// <remarks/>
        public string Method;
        
        /// <remarks/>
        public RenderingInstructionsTypeOutputFormat3 OutputFormat;
        
        /// <remarks/>
        public RenderingInstructionsTypeAttachmentURI3 AttachmentURI;
        
        /// <remarks/>
        public string AttachmentSize;
        
        /// <remarks/>
        public RenderingInstructionsTypeParameters3 Parameters;
        
        /// <remarks/>
        public RenderingInstructionsTypeOverview3 Overview;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
