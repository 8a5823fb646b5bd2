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
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class TicketAutoExchangeType9 {
      
      /// <remarks/>
      public TicketAutoExchangeTypePenalty8 Penalty;
      
      /// <remarks/>
      public CurrencyAmountOptType8 OriginalAmount;
      
      /// <remarks/>
      public CurrCode8 CurrCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
      public TicketAutoExchangeTypeTicketNumber8[] TicketNumbers;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string refs;
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   public class TicketAutoExchangeTypePenalty8 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType8))]
      [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
      public object Item;
      
      /// <remarks/>
      public V172_CommissionType8 Commission;
   }
}
