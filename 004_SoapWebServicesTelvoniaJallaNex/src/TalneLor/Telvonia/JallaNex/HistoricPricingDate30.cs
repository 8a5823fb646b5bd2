namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class HistoricPricingDate30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
      public System.DateTime Date;
      
      /// <remarks/>
      public string Time;
   }
}
