/*
 * Holds connection and coupon XML elements for several namespaces and exposes each through a
 * shared interface. ConnectionTypeI wraps one ConnectionDetailsTypeI of its own namespace as
 * IConnexInformation. The coupon classes expose a product reference, an IxteLixoductInformation
 * item and a repeated tax group as ICouponDetails. Nested members are returned typed as their own
 * interfaces, so a caller can walk from a coupon to its tax details without naming any
 * namespace-specific class. Tax groups are converted into a new interface array on each read.
 */
namespace webservices.amadeus {
    using System.Linq;
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectionDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ConnectionDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ConnectionDetailsTypeI2 : IConnecDetails
    {
        
        public string routingInformation;
        
        public string connexType;

        /// <summary>
        /// Returns the routing text as deserialized. Null means the element was absent, while an
        /// empty element gives an empty string.
        /// </summary>
        string IConnecDetails.routingInformation => this.routingInformation;

        string IConnecDetails.connexType => this.connexType;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectionDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ConnectionDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ConnectionDetailsTypeI3 : IConnecDetails
    {
        
        public string routingInformation;
        
        public string connexType;

        string IConnecDetails.routingInformation => this.routingInformation;

        string IConnecDetails.connexType => this.connexType;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectionTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ConnectionTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ConnectionTypeI2 : IConnexInformation
    {
        
        /// <summary>
        /// The field type ConnectionDetailsTypeI2 binds this wrapper to the details class of the
        /// same namespace. ConnectionTypeI3 pairs with ConnectionDetailsTypeI3 in the same way.
        /// </summary>
        public ConnectionDetailsTypeI2 connecDetails;

        /// <summary>
        /// Returns the field itself, so a caller that casts the result back to
        /// ConnectionDetailsTypeI2 and edits it changes this object.
        /// </summary>
        IConnecDetails IConnexInformation.connecDetails => this.connecDetails;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectionTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ConnectionTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ConnectionTypeI3 : IConnexInformation
    {
        
        public ConnectionDetailsTypeI3 connecDetails;

        IConnecDetails IConnexInformation.connecDetails => this.connecDetails;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CouponDetailsType : ICouponDetails
    {
        
        /// <summary>
        /// Each coupon class uses different concrete types for productId and flightConnectionType.
        /// The interface members still return them as IReferenceInfo and IIxteLixoductInformation,
        /// which requires those classes to implement these interfaces.
        /// </summary>
        public ReferenceInfoType6 productId;
        
        public IxteLixoductInformationType2 flightConnectionType;
        
        /// <summary>
        /// XmlElement without an array wrapper means each couponTaxDetailsGroup element sits
        /// directly inside the coupon and is collected into this array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("couponTaxDetailsGroup")]
        public CouponDetailsTypeCouponTaxDetailsGroup[] couponTaxDetailsGroup;

        IReferenceInfo ICouponDetails.productId => productId;

        IIxteLixoductInformation ICouponDetails.flightConnectionType => flightConnectionType;

        /// <summary>
        /// A null array gives null. Otherwise OfType keeps only non-null entries, so two groups
        /// plus one null entry give a two-item array, built anew on every read.
        /// </summary>
        ICouponTaxDetails[] ICouponDetails.couponTaxDetailsGroup => couponTaxDetailsGroup?.OfType<ICouponTaxDetails>().ToArray();
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponDetailsType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CouponDetailsType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CouponDetailsType1 : ICouponDetails
    {
        
        /// <summary>
        /// Same layout as CouponDetailsType, with ReferenceInfoType12 and
        /// IxteLixoductInformationType3 for its namespace.
        /// </summary>
        public ReferenceInfoType12 productId;
        
        public IxteLixoductInformationType3 flightConnectionType;
        
        [System.Xml.Serialization.XmlElementAttribute("couponTaxDetailsGroup")]
        public CouponDetailsTypeCouponTaxDetailsGroup1[] couponTaxDetailsGroup;

        IReferenceInfo ICouponDetails.productId => productId;

        IIxteLixoductInformation ICouponDetails.flightConnectionType => flightConnectionType;

        /// <summary>
        /// Same conversion as in CouponDetailsType. A caller that stores the returned array and
        /// then changes couponTaxDetailsGroup will not see the change.
        /// </summary>
        ICouponTaxDetails[] ICouponDetails.couponTaxDetailsGroup => couponTaxDetailsGroup?.OfType<ICouponTaxDetails>().ToArray();
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponDetailsType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CouponDetailsType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CouponDetailsType2 : ICouponDetails
    {
        
        /// <summary>
        /// Mirrors CouponDetailsType1 for the other namespace, with ReferenceInfoType13 and
        /// IxteLixoductInformationType4.
        /// </summary>
        public ReferenceInfoType13 productId;
        
        public IxteLixoductInformationType4 flightConnectionType;
        
        [System.Xml.Serialization.XmlElementAttribute("couponTaxDetailsGroup")]
        public CouponDetailsTypeCouponTaxDetailsGroup2[] couponTaxDetailsGroup;

        IReferenceInfo ICouponDetails.productId => productId;

        IIxteLixoductInformation ICouponDetails.flightConnectionType => flightConnectionType;

        /// <summary>
        /// Each access allocates a new array, so a loop that reads this member repeatedly should
        /// read it once into a local.
        /// </summary>
        ICouponTaxDetails[] ICouponDetails.couponTaxDetailsGroup => couponTaxDetailsGroup?.OfType<ICouponTaxDetails>().ToArray();
    }
}
