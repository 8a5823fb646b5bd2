namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TransportIdentifierType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransportIdentifierType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class TransportIdentifierType7 : IFareFamilyOwner {
        
        public CompanyIdentificationTypeI11 companyIdentification;
        #region Interface Members

        ICompanyIdentification IFareFamilyOwner.companyIdentification => companyIdentification;
        #endregion
    }
}
