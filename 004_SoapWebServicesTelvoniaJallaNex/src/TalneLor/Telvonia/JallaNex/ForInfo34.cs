namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class ForInfo34 {
      
      /// <remarks/>
      public string Code;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Text")]
      public string[] Text;
      
      /// <remarks/>
      public PaymentProcessingSummary43 PaymentProcessingSummary;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Source;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string SourceRef;
   }
}
