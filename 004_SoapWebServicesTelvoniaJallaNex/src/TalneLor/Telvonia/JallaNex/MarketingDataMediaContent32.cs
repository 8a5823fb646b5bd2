namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingDataMediaContent96 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
      public MarketingDataMediaContentImage64[] Images;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
      public MarketingDataMediaContentLink32[] MediaLinks;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingDataMediaContentImage64 {
      
      /// <remarks/>
      public MarketingDataMediaContentImageHeight32 Height;
      
      /// <remarks/>
      public MarketingDataMediaContentImageWidth32 Width;
      
      /// <remarks/>
      public string ImageData;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
      public string[] ImageText;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ImageID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Caption;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Symbology;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Encoding;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Format;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingDataMediaContentImageHeight32 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Unit;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public int Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingDataMediaContentImageWidth32 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Unit;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public int Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingDataMediaContentLink32 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string LinkID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Caption;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Type;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
      public string Value;
   }
}
