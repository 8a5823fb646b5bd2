namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   using SoapWebServices.Telvonia.JallaNex;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class OperatingCarrierDisclosure31 {
      
      /// <remarks/>
      public string AirlineCode;
      
      /// <remarks/>
      public string AirlineName;
      
      /// <remarks/>
      public FlightNumber30 FlightNumber;
   }
}
