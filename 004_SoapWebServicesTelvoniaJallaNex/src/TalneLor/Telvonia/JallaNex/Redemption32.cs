namespace TalneLor.Telvonia.JallaNex {
   using System.Xml.Serialization;
   
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class Redemption32 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Redeem")]
      public RedemptionRedeem30[] Redeem;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public RedemptionRequired30 Required;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool RequiredSpecified;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeem30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
      public TravelerIDRef33[] TravelerIDRef;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
      public RedemptionRedeemSegmentIDRef30[] SegmentIDRef;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
      public RedemptionRedeemCurrencyConversion30[] CurrencyConversion;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
      public RedemptionRedeemRequiredAmount30[] RequiredAmount;
      
      /// <remarks/>
      public RedemptionRedeemRedemptionAmountCalc30 RedemptionAmountCalc;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Offer")]
      public RedemptionRedeemOffer60[] Offer;
      
      /// <remarks/>
      public RedemptionRedeemSlider30 Slider;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string OfferID;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Program;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemSegmentIDRef30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ONPoint;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string OFFPoint;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string RefType;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ClassOfService;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public RedemptionRedeemSegmentIDRefCabin30 Cabin;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool CabinSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string FlightOperator;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string FareBasisCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string TicketDesignator;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string BrandCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemCurrencyConversion30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string From;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string To;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public decimal Rate;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool RateSpecified;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemRequiredAmount30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public RedemptionRedeemRequiredAmountUnit30 Unit;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemRedemptionAmountCalc30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
      public RedemptionRedeemRedemptionAmountCalcSegmentIDRef30[] SegmentIDRef;
      
      /// <remarks/>
      public RedemptionRedeemRedemptionAmountCalcOperation60 Operation;
      
      /// <remarks/>
      public string Description;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ONPoint;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string OFFPoint;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string RefType;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ClassOfService;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin30 Cabin;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool CabinSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string FlightOperator;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string FareBasisCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string TicketDesignator;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string BrandCode;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemRedemptionAmountCalcOperation60 {
      
      /// <remarks/>
      public RedemptionRedeemRedemptionAmountCalcOperationAdjustment30 Adjustment;
      
      /// <remarks/>
      public string Designator;
      
      /// <remarks/>
      public string Reason;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
      public string[] DescriptionDetails;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string SequenceNumber;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string DocumentNumber;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Type;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment30 {
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Input;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string Result;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public decimal Percentage;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool PercentageSpecified;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
      public string Value;
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.SerializableAttribute()]
   public class RedemptionRedeemOffer60 {
      
      /// <remarks/>
      public string OfferCodeID;
      
      /// <remarks/>
      public object Description;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
      public RedemptionRedeemOfferUnits30[] UnitControl;
   }
}
