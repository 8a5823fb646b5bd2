namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class ForfeitAmounts30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
      public string Amount;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
      public string ForfeitFareAmount;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
      public string ForfeitTaxAmount;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
      public string ForfeitTotalAmount;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
      public string NumberOfDecimals;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string AllowPenaltyInResidualFare;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string AllowPenaltyInResidualTaxes;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string AllowForfeitBSPExchange;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string AllowResidualTaxesInADCTaxes;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string AllowHigherTaxesInResidual;
   }
}
