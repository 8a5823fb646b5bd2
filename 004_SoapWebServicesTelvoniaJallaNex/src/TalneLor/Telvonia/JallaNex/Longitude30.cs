namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class Longitude30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public LongitudeSign30 Sign;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool SignSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public decimal Value;
   }
}
