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
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class ServiceDefinitionRefType4 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string ServiceDefinitionRefID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
      public string[] PaxSegmentRefID;
   }
}
