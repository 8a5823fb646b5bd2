namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _StaMgrStationTotal {

        public string IssuingCityCode;

        public string StationNumber;

        public string CurrencyCode;

        public MiscMoney CommissionAmount;

        public MiscMoney StationRevenue;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Voids;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumExceptionItems;

        public _StaMgrStationTotalVouchers Vouchers;

        public _StaMgrStationTotalPrepaidAmount PrepaidAmount;

        public _StaMgrStationTotalExchangeAmount ExchangeAmount;

        public MiscMoney IgnoredResidualValue;

        public MiscMoney EvenExchangeShortage;

        public MiscMoney EvenExchangeOverage;

        [System.Xml.Serialization.XmlElementAttribute("DocTypeAmount")]
        public _StaMgrStationTotalDocTypeAmount[] DocTypeAmount;
    }
}
