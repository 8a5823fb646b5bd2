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
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   [System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
   public class V172_PriceVarianceRuleType8 {
      
      /// <remarks/>
      public string RuleID;
      
      /// <remarks/>
      public V172_PriceVarianceRuleTypeAcceptableVariance8 AcceptableVariance;
      
      /// <remarks/>
      public V172_PriceVarianceRuleTypeName8 Name;
      
      /// <remarks/>
      public string Owner;
      
      /// <remarks/>
      public V172_PriceVarianceRuleTypeEffectivePeriod8 EffectivePeriod;
      
      /// <remarks/>
      public Remarks8 Remarks;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string refs;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
      public string ObjectKey;
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
   public class V172_PriceVarianceRuleTypeEffectivePeriod8 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod8))]
      [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod8))]
      public object Item;
   }
}
