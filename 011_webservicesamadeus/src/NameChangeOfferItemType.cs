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
   public class NameChangeOfferItemType {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string OfferItemID;
      
      /// <remarks/>
      public NameChangeServiceType NameChangeService;
      
      /// <remarks/>
      public bool MandatoryInd;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool MandatoryIndSpecified;
      
      /// <remarks/>
      public bool ModificationProhibitedInd;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ModificationProhibitedIndSpecified;
      
      /// <remarks/>
      public PriceType3 Price;
      
      /// <remarks/>
      public PaxNameChangeType PaxNameChange;
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class NameChangeServiceType {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string ServiceID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
      public string ServiceDefinitionRefID;
   }
}
