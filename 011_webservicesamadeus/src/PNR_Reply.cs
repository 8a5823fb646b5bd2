using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExtendedSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ExtendedSecurityDetailsType2
    {
        public string typeOfEntity;
        public string accessMode;
        public string inhouseIdentification;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExtendedOwnershipSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedOwnershipSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ExtendedOwnershipSecurityDetailsType2
    {
        [System.Xml.Serialization.XmlElementAttribute("securityDetails")]
        public ExtendedSecurityDetailsType2[] securityDetails;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FormOfPaymentTypeI8
    {
        [System.Xml.Serialization.XmlElementAttribute("fop")]
        public FormOfPaymentDetailsTypeI8[] fop;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OptionalPNRActionsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OptionalPNRActionsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class OptionalPNRActionsType1
    {
        [System.Xml.Serialization.XmlElementAttribute("optionCode", DataType="integer")]
        public string[] optionCode;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferenceInfoType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ReferenceInfoType21
    {
        [System.Xml.Serialization.XmlElementAttribute("reference")]
        public ReferencingDetailsType21[] reference;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SelectionDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SelectionDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class SelectionDetailsTypeI5
    {
        [System.Xml.Serialization.XmlElementAttribute("selection")]
        public SelectionDetailsInformationTypeI8[] selection;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_Reply", Namespace="http://xml.amadeus.com/PNRACC_11_3_1A", IsNullable=false)]
    public class PNR_Reply2
    {
        [System.Xml.Serialization.XmlElementAttribute("pnrHeader")]
        public PNR_ReplyPnrHeader3[] pnrHeader;
        
        public PNR_ReplySecurityInformation1 securityInformation;
        
        public PNR_ReplyQueueInformations1 queueInformations;
        
        public PNR_ReplyNumberOfUnits1 numberOfUnits;
        
        [System.Xml.Serialization.XmlElementAttribute("generalErrorInfo")]
        public PNR_ReplyGeneralErrorInfo1[] generalErrorInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
        public PNR_ReplyAttributeDetails[] pnrType;
        
        [System.Xml.Serialization.XmlElementAttribute("freetextData")]
        public PNR_ReplyFreetextData1[] freetextData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public PNR_ReplyStatusInformation[] pnrHeaderTag;
        
        [System.Xml.Serialization.XmlElementAttribute("freeFormText")]
        public PNR_ReplyFreeFormText1[] freeFormText;
        
        [System.Xml.Serialization.XmlElementAttribute("historyData")]
        public PNR_ReplyHistoryData1[] historyData;
        
        public PNR_ReplySbrPOSDetails1 sbrPOSDetails;
        
        public PNR_ReplySbrCreationPosDetails1 sbrCreationPosDetails;
        
        public PNR_ReplySbrUpdatorPosDetails1 sbrUpdatorPosDetails;
        
        public PNR_ReplyTechnicalData2 technicalData;
        
        [System.Xml.Serialization.XmlElementAttribute("travellerInfo")]
        public PNR_ReplyTravellerInfo2[] travellerInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public PNR_ReplyOriginDestinationDetails2[] originDestinationDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("segmentGroupingInfo")]
        public PNR_ReplySegmentGroupingInfo1[] segmentGroupingInfo;
        
        public PNR_ReplyDataElementsMaster2 dataElementsMaster;
        
        [System.Xml.Serialization.XmlElementAttribute("tstData")]
        public PNR_ReplyTstData5[] tstData;
        
        public PNR_ReplyDcdData dcdData;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public class PNR_ReplyHistoryData1
    {
        
        public decimal previousRecord;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool previousRecordSpecified;
        
        public decimal currentRecord;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentRecordSpecified;
        
        public string elementType;
        
        public string elementData;
    }
}
