using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class FeeType {
        
        public TaxesType4 Taxes;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType[] Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxInclusive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountDeterminationType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ExpireDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExpireDateExclusiveIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateExclusiveIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeUnit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeFrequency;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string ChargeUnitExempt;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string ChargeFrequencyExempt;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxChargeUnitApplies;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxChargeFrequencyApplies;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxableIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableIndicatorSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxesType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Xml.Serialization.XmlRootAttribute("TaxesType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class TaxesType4 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType16[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class TaxType16 {
        
        [System.Xml.Serialization.XmlElementAttribute("TaxDescription")]
        public ParagraphType[] TaxDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountDeterminationType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ExpireDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExpireDateExclusiveIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateExclusiveIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeUnit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChargeFrequency;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string ChargeUnitExempt;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string ChargeFrequencyExempt;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxChargeUnitApplies;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxChargeFrequencyApplies;
    }
}
