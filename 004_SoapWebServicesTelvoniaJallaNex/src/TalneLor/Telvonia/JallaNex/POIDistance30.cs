namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   using SoapWebServices.Telvonia.JallaNex;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class POIDistance30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public POIDistancePOIType30 POIType;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string POIName;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public decimal Value;
   }
}
