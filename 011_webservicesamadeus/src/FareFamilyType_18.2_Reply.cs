namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true)]
    public class FareFamilyType : IFareFamily {
        
        public string fareFamilyname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string hierarchy;
        
        [System.Xml.Serialization.XmlElementAttribute("commercialFamilyDetails")]
        public FareFamilyDetailsType[] commercialFamilyDetails;
        #region Interface Members

        string IFareFamily.fareFamilyname => fareFamilyname;
        string IFareFamily.hierarchy => hierarchy;
        IFareFamilyDetails[] IFareFamily.commercialFamilyDetails => commercialFamilyDetails?.OfType<IFareFamilyDetails>().ToArray();
        #endregion
    }
}
