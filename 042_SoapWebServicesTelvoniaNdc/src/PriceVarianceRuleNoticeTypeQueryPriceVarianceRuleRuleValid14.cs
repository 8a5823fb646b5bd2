namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid14 {

        private DatePeriod14 datePeriodField;

        private DateTimePeriod14 dateTimePeriodField;

        private DayPeriod14 dayPeriodField;

        private MonthPeriod14 monthPeriodField;

        private QuarterPeriod14 quarterPeriodField;

        private TimePeriod14 timePeriodField;

        private YearMonthPeriod14 yearMonthPeriodField;

        private YearPeriod14 yearPeriodField;

        /// <remarks/>
        public DatePeriod14 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }

        /// <remarks/>
        public DateTimePeriod14 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }

        /// <remarks/>
        public DayPeriod14 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }

        /// <remarks/>
        public MonthPeriod14 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }

        /// <remarks/>
        public QuarterPeriod14 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }

        /// <remarks/>
        public TimePeriod14 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }

        /// <remarks/>
        public YearMonthPeriod14 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }

        /// <remarks/>
        public YearPeriod14 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
    }
}
