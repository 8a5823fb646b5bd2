using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class MediaAttachmentType19 {
        
        private ImageID19 imageIDField;
        
        private MediaAttachmentTypeAttachmentURI19 attachmentURIField;
        
        private string descriptionField;
        
        private string mimetypeField;
        
        private string fileKbSizeField;
        
        private RenderingInstructionsType19 renderingField;
        
        private byte[] contentField;
        
        private string refsField;
        
        public ImageID19 ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }
        
        public MediaAttachmentTypeAttachmentURI19 AttachmentURI {
            get {
                return this.attachmentURIField;
            }
            set {
                this.attachmentURIField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Mimetype {
            get {
                return this.mimetypeField;
            }
            set {
                this.mimetypeField = value;
            }
        }
        
        public string FileKbSize {
            get {
                return this.fileKbSizeField;
            }
            set {
                this.fileKbSizeField = value;
            }
        }
        
        public RenderingInstructionsType19 Rendering {
            get {
                return this.renderingField;
            }
            set {
                this.renderingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
