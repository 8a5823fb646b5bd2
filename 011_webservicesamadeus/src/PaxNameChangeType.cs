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
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class PaxNameChangeType {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string PaxRefID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string SuffixName;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string TitleName;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
      public string[] GivenName;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
      public string[] MiddleName;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string Surname;
   }
}
