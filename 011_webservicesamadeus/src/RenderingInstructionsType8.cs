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
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class RenderingInstructionsType8 {
      
      /// <remarks/>
      public string Method;
      
      /// <remarks/>
      public RenderingInstructionsTypeOutputFormat8 OutputFormat;
      
      /// <remarks/>
      public RenderingInstructionsTypeAttachmentURI8 AttachmentURI;
      
      /// <remarks/>
      public string AttachmentSize;
      
      /// <remarks/>
      public RenderingInstructionsTypeParameters8 Parameters;
      
      /// <remarks/>
      public RenderingInstructionsTypeOverview8 Overview;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string refs;
   }
}
