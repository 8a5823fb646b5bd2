namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   using SoapWebServices.Telvonia.JallaNex;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroup31 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
      public ForInfo34[] ForInfo;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Error")]
      public Error32[] Error;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
      public MarketingData32[] MarketingData;
      
      /// <remarks/>
      public InfoGroupBackOffice62 BackOffice;
      
      /// <remarks/>
      public InfoGroupFeeGroup31 FeeGroup;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupBackOffice62 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
      public InfoGroupBackOfficeService31[] Services;
      
      /// <remarks/>
      public string MerchTxnRef;
      
      /// <remarks/>
      public string ReceiptNo;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupBackOfficeService31 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
      public SegmentIDRef130[] SegmentIDRef;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public InfoGroupBackOfficeServiceType31 Type;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool TypeSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Text;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public InfoGroupBackOfficeServiceOffer31 Offer;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool OfferSpecified;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupFeeGroup31 {
      
      /// <remarks/>
      public CurrencyCode30 CurrencyCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Fee")]
      public InfoGroupFeeGroupFee31[] Fee;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupFeeGroupFee31 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
      public string Amount;
      
      /// <remarks/>
      public string Description;
      
      /// <remarks/>
      public InfoGroupFeeGroupFeeTaxes31 Taxes;
      
      /// <remarks/>
      public string TravelerElementNumber;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ServiceCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string SubCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Refundable;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupFeeGroupFeeTaxes31 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Tax")]
      public InfoGroupFeeGroupFeeTaxesTax31[] Tax;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
      public string Amount;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class InfoGroupFeeGroupFeeTaxesTax31 {
      
      /// <remarks/>
      public string Designator;
      
      /// <remarks/>
      public string Description;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
      public string Amount;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public InfoGroupFeeGroupFeeTaxesTaxRefundable31 Refundable;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool RefundableSpecified;
   }
}
