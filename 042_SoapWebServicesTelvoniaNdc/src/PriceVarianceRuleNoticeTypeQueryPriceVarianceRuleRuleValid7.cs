using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://eltatra.com/flx/OrderCancelRS", AnonymousType = true)]
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid7
{
    private DatePeriod7 datePeriodField;

    private DateTimePeriod7 dateTimePeriodField;

    private DayPeriod7 dayPeriodField;

    private MonthPeriod7 monthPeriodField;

    private QuarterPeriod7 quarterPeriodField;

    private TimePeriod7 timePeriodField;

    private YearMonthPeriod7 yearMonthPeriodField;

    private YearPeriod7 yearPeriodField;

    public DatePeriod7 DatePeriod
    {
        get
        {
            return datePeriodField;
        }
        set
        {
            datePeriodField = value;
        }
    }

    public DateTimePeriod7 DateTimePeriod
    {
        get
        {
            return dateTimePeriodField;
        }
        set
        {
            dateTimePeriodField = value;
        }
    }

    public DayPeriod7 DayPeriod
    {
        get
        {
            return dayPeriodField;
        }
        set
        {
            dayPeriodField = value;
        }
    }

    public MonthPeriod7 MonthPeriod
    {
        get
        {
            return monthPeriodField;
        }
        set
        {
            monthPeriodField = value;
        }
    }

    public QuarterPeriod7 QuarterPeriod
    {
        get
        {
            return quarterPeriodField;
        }
        set
        {
            quarterPeriodField = value;
        }
    }

    public TimePeriod7 TimePeriod
    {
        get
        {
            return timePeriodField;
        }
        set
        {
            timePeriodField = value;
        }
    }

    public YearMonthPeriod7 YearMonthPeriod
    {
        get
        {
            return yearMonthPeriodField;
        }
        set
        {
            yearMonthPeriodField = value;
        }
    }

    public YearPeriod7 YearPeriod
    {
        get
        {
            return yearPeriodField;
        }
        set
        {
            yearPeriodField = value;
        }
    }
}
