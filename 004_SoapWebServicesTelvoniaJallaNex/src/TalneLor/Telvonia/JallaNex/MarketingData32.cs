namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class MarketingData32 {
      
      /// <remarks/>
      public MarketingDataMediaContent96 MediaContent;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
      public string[] Message;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Source;
   }
}
