using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
public class RuleSetTypeRuleValid11 {
    
    private YearPeriod11 yearPeriodField;
    
    private YearMonthPeriod11 yearMonthPeriodField;
    
    private TimePeriod11 timePeriodField;
    
    private QuarterPeriod11 quarterPeriodField;
    
    private MonthPeriod11 monthPeriodField;
    
    private DayPeriod11 dayPeriodField;
    
    private DateTimePeriod11 dateTimePeriodField;
    
    private DatePeriod11 datePeriodField;
    
    public YearPeriod11 YearPeriod {
        get {
            return this.yearPeriodField;
        }
        set {
            this.yearPeriodField = value;
        }
    }
    
    public YearMonthPeriod11 YearMonthPeriod {
        get {
            return this.yearMonthPeriodField;
        }
        set {
            this.yearMonthPeriodField = value;
        }
    }
    
    public TimePeriod11 TimePeriod {
        get {
            return this.timePeriodField;
        }
        set {
            this.timePeriodField = value;
        }
    }
    
    public QuarterPeriod11 QuarterPeriod {
        get {
            return this.quarterPeriodField;
        }
        set {
            this.quarterPeriodField = value;
        }
    }
    
    public MonthPeriod11 MonthPeriod {
        get {
            return this.monthPeriodField;
        }
        set {
            this.monthPeriodField = value;
        }
    }
    
    public DayPeriod11 DayPeriod {
        get {
            return this.dayPeriodField;
        }
        set {
            this.dayPeriodField = value;
        }
    }
    
    public DateTimePeriod11 DateTimePeriod {
        get {
            return this.dateTimePeriodField;
        }
        set {
            this.dateTimePeriodField = value;
        }
    }
    
    public DatePeriod11 DatePeriod {
        get {
            return this.datePeriodField;
        }
        set {
            this.datePeriodField = value;
        }
    }
}
