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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public class Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyDetails : IFareFamily {
        
        public string fareFamilyname;
        
        public decimal hierarchy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hierarchySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("commercialFamilyDetails")]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyDetailsCommercialFamilyDetails[] commercialFamilyDetails;
        #region Interface Members

        string IFareFamily.fareFamilyname => fareFamilyname;
        string IFareFamily.hierarchy => hierarchySpecified ? hierarchy.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
        IFareFamilyDetails[] IFareFamily.commercialFamilyDetails => commercialFamilyDetails?.OfType<IFareFamilyDetails>().ToArray();
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public class Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyDetailsCommercialFamilyDetails : IFareFamilyDetails {
        
        public string commercialFamily;
        #region Interface Members

        string IFareFamilyDetails.commercialFamily => commercialFamily;
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public class Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyOwner : IFareFamilyOwner {
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyOwnerCompanyIdentification companyIdentification;
        #region Interface Members

        ICompanyIdentification IFareFamilyOwner.companyIdentification => companyIdentification;
        #endregion
    }
}
