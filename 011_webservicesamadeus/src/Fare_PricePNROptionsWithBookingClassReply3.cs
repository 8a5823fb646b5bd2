/*
 * Wraps single carrier and company codes for three XML namespaces. Each class holds one string
 * field and returns it through ICarrierInformation or ICompanyIdentification, so callers can read
 * the code without knowing which reply variant was parsed. Two classes share the carrierCode shape
 * and three share otherCompany. The underscore-numbered classes use their C# names as XML type
 * names, while the suffixed ones set TypeName explicitly to CompanyIdentificationTypeI.
 */
namespace webservices.amadeus {
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CompanyIdentificationTypeI_66088C : ICarrierInformation
    {
        public string carrierCode;
        /// <summary>
        /// Returns the stored code as read, which is null when the carrierCode element was absent.
        /// </summary>
        string ICarrierInformation.carrierCode => carrierCode;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CompanyIdentificationTypeI_66149C : ICarrierInformation
    {
        public string carrierCode;
        string ICarrierInformation.carrierCode => carrierCode;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CompanyIdentificationTypeI10 : ICompanyIdentification
    {
        public string otherCompany;
        /// <summary>
        /// CompanyIdentificationTypeI10 and CompanyIdentificationTypeI11 share one XML type name
        /// and differ only by namespace, so TypeName and Namespace must stay paired if either
        /// changes.
        /// </summary>
        string ICompanyIdentification.otherCompany => otherCompany;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CompanyIdentificationTypeI11 : ICompanyIdentification
    {
        public string otherCompany;
        string ICompanyIdentification.otherCompany => otherCompany;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CompanyIdentificationTypeI_222513C : ICompanyIdentification
    {
        /// <summary>
        /// Exposes otherCompany through the same interface as the two CompanyIdentificationTypeI
        /// classes, so code handling ICompanyIdentification also receives this namespace's value.
        /// </summary>
        public string otherCompany;
        string ICompanyIdentification.otherCompany => otherCompany;
    }
}
