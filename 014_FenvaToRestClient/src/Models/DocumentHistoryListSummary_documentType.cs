/*
 * Gives a document's type as a single-letter code, and the EnumMember string matches each member
 * name, so the letter passes through serialization unchanged.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary> Type of document </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DocumentHistoryListSummary_documentType 
    {
        /// <summary>
        /// Integer values follow declaration order, from E at 0 through C at 6, and are not the
        /// letters' character codes.
        /// </summary>
        [EnumMember(Value = "E")]
        E,
        [EnumMember(Value = "N")]
        N,
        [EnumMember(Value = "M")]
        M,
        [EnumMember(Value = "F")]
        F,
        [EnumMember(Value = "I")]
        I,
        [EnumMember(Value = "D")]
        D,
        [EnumMember(Value = "C")]
        C,
    }
}
#pragma warning restore CS0618
