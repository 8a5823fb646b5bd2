namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class AccountSpecificInformationType
    {

        /// <remarks/>
        public AccountSpecificInformationTypeAccountSpecificRateInfo AccountSpecificRateInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoomType", IsNullable=false)]
        public AccountSpecificInformationTypeRoomType[] RoomTypes;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BlackoutDate", IsNullable=false)]
        public DateTimeSpanType1[] BlackoutDates;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoRootType[] ContactInfos;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ContractAgreementIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContractAgreementIndicatorSpecified;
    }
}
