namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true)]
    public class FareFamilyDetailsType : IFareFamilyDetails {
        
        public string commercialFamily;
        #region Interface Members

        string IFareFamilyDetails.commercialFamily => commercialFamily;
        #endregion
    }
}
