namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   using SoapWebServices.Telvonia.JallaNex;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class GeoCoded30 {
      
      /// <remarks/>
      public Longitude30 Longitude;
      
      /// <remarks/>
      public Latitude30 Latitude;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ulong Radius;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool RadiusSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OriginDestinationDepartureDistanceUnit DistanceUnit;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool DistanceUnitSpecified;
   }
}
