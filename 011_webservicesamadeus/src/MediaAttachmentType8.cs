using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace webservices.amadeus {
   using System.Xml.Serialization;

   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class MediaAttachmentType8 {
      
      /// <remarks/>
      public ImageID8 ImageID;
      
      /// <remarks/>
      public MediaAttachmentTypeAttachmentURI8 AttachmentURI;
      
      /// <remarks/>
      public string Description;
      
      /// <remarks/>
      public string Mimetype;
      
      /// <remarks/>
      public string FileKbSize;
      
      /// <remarks/>
      public RenderingInstructionsType8 Rendering;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
      public byte[] Content;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string refs;
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   public class MediaAttachmentTypeAttachmentURI8 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string refs;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
      public string Value;
   }
}
