using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ChargesType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ChargesType2 {

        public string GeneralNotes;

        [XmlElement("Charge")]
        public ChargeType2[] Charge;

        public MoneyType2 GrandTotal;

        public string GeneralBillingType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ChargeType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ChargeType2 {

        public string Description;

        public string Notes;

        public string Name;

        [XmlElement("Calculation")]
        public CalculationType2[] Calculation;

        public string BillingType;

        [XmlAttributeAttribute]
        public string currencyCode;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CalculationType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class CalculationType2 {

        public string UnitName;

        public MinMaxType2 UnitCharge;

        public MinMaxType2 Quantity;

        public MinMaxType2 Total;
    }

#if false // repeats: MinMaxType2 stands again in webservices.sabre.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MinMaxType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class MinMaxType2 {

        [XmlAttributeAttribute]
        public decimal min;

        [XmlIgnoreAttribute()]
        public bool minSpecified;

        [XmlAttributeAttribute]
        public decimal max;

        [XmlIgnoreAttribute()]
        public bool maxSpecified;

        [XmlTextAttribute()]
        public decimal Value;
    }
#endif

#if false // repeats: MoneyType2 stands again in MiscSegmentSell_1_1_25_LLS.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MoneyType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class MoneyType2 {

        [XmlAttributeAttribute]
        public string currencyCode;

        [XmlTextAttribute()]
        public decimal Value;
    }
#endif
}
