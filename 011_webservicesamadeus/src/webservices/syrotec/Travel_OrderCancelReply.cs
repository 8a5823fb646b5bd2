namespace webservices.syrotec
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class BaseFareTransactionType3 {
        public BaseFareTransactionTypeAmount3 Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified;

        public FareAmountType4 AmountType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        public CouponPurposeListType3 Purpose;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquivFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class EquivFareTransactionType3 {
        public EquivFareTransactionTypeAmount3 Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        public CouponPurposeListType3 Purpose;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ET_FareInfoType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class ET_FareInfoType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver3[] Waiver;

        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd3[] RuleInd;

        public ET_FareInfoTypeDetail3 Detail;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class TotalFareTransactionType3 {
        public TotalFareTransactionTypeAmount3 Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified;

        public FareAmountType4 AmountType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        public CouponPurposeListType3 Purpose;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueSeqNbr;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UnstructuredFareCalcType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class UnstructuredFareCalcType3 {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        public CouponPurposeListType3 Purpose;

        public string PricingCode;

        public string ReportingCode;

        public string Info;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class Security3 : SecurityType3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class SecurityType3 {
        
        public string DutyCode;

        public string IATA;

        public SecurityTypePseudoCityCode3 PseudoCityCode;

        public string LNIATA;

        public string ERSP;

        public string Department;

        public string DepartmentCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified;

        public SecurityTypeAirlineSpecificCodes3 AirlineSpecificCodes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class AirportCityDeparture3 : FltDepartQualifiedQueryType4 {
    }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltDepartQualifiedQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("FltDepartQualifiedQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
        public partial class FltDepartQualifiedQueryType4 {
            
            [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
            public FltDepartQualifiedQueryTypeLocationCode3[] LocationCode;
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool DateSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
            public System.DateTime Date;
            
            public string Time;
            
            [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod3), IsNullable=false)]
            [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod3), IsNullable=false)]
            public object[] LeadPricing;
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;
        }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
            public partial class FltDepartQualifiedQueryTypeLocationCode3 {
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string PreferencesLevel;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string PreferencesContext;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Application;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public long Area;
                
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool AreaSpecified;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public DistanceUnitListType3 UOM;
                
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool UOMSpecified;
                
                [System.Xml.Serialization.XmlTextAttribute()]
                public string Value;
            }

                [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
                [System.SerializableAttribute()]
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.ComponentModel.DesignerCategoryAttribute("code")]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
                [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
                public partial class LeadDatePeriod3 : LeadDatePeriodType3 {
                }

                    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
                    [System.SerializableAttribute()]
                    [System.Diagnostics.DebuggerStepThroughAttribute()]
                    [System.ComponentModel.DesignerCategoryAttribute("code")]
                    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadDatePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
                    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
                    public partial class LeadDatePeriodType3 {
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
                        public string Before;
                        
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
                        public string After;
                        
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
                        public string refs;
                    }

                [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
                [System.SerializableAttribute()]
                [System.Diagnostics.DebuggerStepThroughAttribute()]
                [System.ComponentModel.DesignerCategoryAttribute("code")]
                [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
                [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriod", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
                public partial class LeadTimePeriod3 : LeadTimePeriodType3 {
                }

                    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
                    [System.SerializableAttribute()]
                    [System.Diagnostics.DebuggerStepThroughAttribute()]
                    [System.ComponentModel.DesignerCategoryAttribute("code")]
                    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LeadTimePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
                    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
                    public partial class LeadTimePeriodType3 {
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
                        public string Before;
                        
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
                        public string After;
                        
                        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
                        public string refs;
                    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class AirportCityArrival3 : FltArriveQualifiedQueryType4 {
    }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltArriveQualifiedQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("FltArriveQualifiedQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
        public partial class FltArriveQualifiedQueryType4 {
            
            [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
            public FltArriveQualifiedQueryTypeLocationCode3[] LocationCode;
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool DateSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
            public System.DateTime Date;
            
            public string Time;
            
            [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod3), IsNullable=false)]
            [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod3), IsNullable=false)]
            public object[] LeadPricing;
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;
        }
        
            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
            public partial class FltArriveQualifiedQueryTypeLocationCode3 {
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string PreferencesLevel;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string PreferencesContext;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public string Application;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public long Area;
                
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool AreaSpecified;
                
                [System.Xml.Serialization.XmlAttributeAttribute()]
                public DistanceUnitListType3 UOM;
                
                [System.Xml.Serialization.XmlIgnoreAttribute()]
                public bool UOMSpecified;
                
                [System.Xml.Serialization.XmlTextAttribute()]
                public string Value;
            }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class CountryDeparture3 : AffinityCountryDepartType3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryDepartType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryDepartType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AffinityCountryDepartType3 {
        public CountryQueryType4 Departure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryQueryType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class CountryQueryType4 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode3[] CountryCodes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public KeyWord3[] Keywords;
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public CountryProximityType3[] Proximity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class CountryProximityType3 : LocationProximityType3 {
        public CountryCode3 CountryCode;
    }

        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType3))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType3))]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
        public partial class LocationProximityType3 {
            
            public string Application;
            
            public LocationProximityTypeAreaValue3 AreaValue;
            
            public string UOM;
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;
        }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvProximityType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class StateProvProximityType3 : LocationProximityType3 {
        public StateProvProximityTypeStateCode3 StateCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class StateProvProximityTypeStateCode3 : StateProvCodeType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType3 UOM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
    }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvCodeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("StateProvCodeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
        public partial class StateProvCodeType3 {
            
            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value;
        }
}
