using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class FareRulesFilter {
    
    public FareRulesFilterRefundability Refundability;
    
    public System.DateTime LatestTicketingTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestTicketingTimeSpecified;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PenFee", IsNullable=false)]
    public PenFeeType[] CHG;
    
    public MINType MIN;
    
    public MAXType MAX;
    
    public ADVType ADV;
    
    public OTHType OTH;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
public class FareRulesFilterRefundability {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class PenFeeType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DepRequired;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepRequiredSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DepNonRef;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepNonRefSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TkNonRef;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TkNonRefSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AirVFee;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AirVFeeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cancellation;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CancellationSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool FailConfirmSpace;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FailConfirmSpaceSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ItinChg;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ItinChgSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ReplaceTk;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReplaceTkSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Applicable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ApplicableTo;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicableToSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Amt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Currency;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class MINType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool HoursMin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HoursMinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DaysMin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DaysMinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MonthsMin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MonthsMinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool OccurIndMin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OccurIndMinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SameDayMin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SameDayMinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TmDOWMin;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string FareComponent;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string NumOccurMin;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class MAXType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool HoursMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HoursMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DaysMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DaysMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MonthsMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MonthsMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool OccurIndMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OccurIndMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SameDayMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SameDayMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool StartIndMax;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartIndMaxSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CompletionInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CompletionIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TmDOWMax;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string NumOccurMax;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class ADVType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnOnlyIfTk;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnOnlyIfTkSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnAnyTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnAnyTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnHrs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnHrsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnDays;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnDaysSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnMonths;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnMonthsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnEarliestTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnEarliestTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnLatestTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnLatestTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnWaived;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnWaivedSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnDataExists;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnDataExistsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvRsvnEndItem;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvRsvnEndItemSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkEarliestTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkEarliestTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkLatestTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkLatestTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkRsvnHrs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkRsvnHrsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkRsvnDays;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkRsvnDaysSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkRsvnMonths;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkRsvnMonthsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkStartHrs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkStartHrsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkStartDays;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkStartDaysSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkStartMonths;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkStartMonthsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkWaived;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkWaivedSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkAnyTm;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkAnyTmSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdvTkEndItem;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvTkEndItemSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string AdvRsvnTm;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string AdvTkRsvnTm;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string AdvTkStartTm;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool EarliestRsvnDtPresent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EarliestRsvnDtPresentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool EarliestTkDtPresent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EarliestTkDtPresentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool LatestRsvnDtPresent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestRsvnDtPresentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool LatestTkDtPresent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestTkDtPresentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EarliestRsvnDt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EarliestRsvnDtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EarliestTkDt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EarliestTkDtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime LatestRsvnDt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestRsvnDtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime LatestTkDt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestTkDtSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class OTHType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat0Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat1Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat2Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat3;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat3Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat4;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat4Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat5;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat5Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat6;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat6Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat7;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat7Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat8;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat8Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat9;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat9Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat10;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat10Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat11;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat11Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat12;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat12Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat13;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat13Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat14;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat14Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat15;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat15Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat16;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat16Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat17;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat17Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat18;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat18Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat19;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat19Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat20;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat20Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat21;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat21Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat22;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat22Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat23;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat23Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat24;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat24Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat25;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat25Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat26;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat26Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat27;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat27Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat28;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat28Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat29;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat29Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat30;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat30Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat31;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat31Specified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime RestrictiveDt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RestrictiveDtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal SurchargeAmt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SurchargeAmtSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NotUSACity;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotUSACitySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MissingRules;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MissingRulesSpecified;
}
