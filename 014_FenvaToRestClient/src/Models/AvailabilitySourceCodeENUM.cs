/*
 * Single-letter availability source codes, each serialized as its letter alone.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum AvailabilitySourceCodeENUM {
        /// <summary>
        /// Members number by position, A as 0 through Z as 22, so numbers differ from alphabet
        /// positions.
        /// </summary>
        [EnumMember(Value = "A")]
        A,
        [EnumMember(Value = "B")]
        B,
        [EnumMember(Value = "C")]
        C,
        [EnumMember(Value = "D")]
        D,
        [EnumMember(Value = "E")]
        E,
        [EnumMember(Value = "F")]
        F,
        [EnumMember(Value = "G")]
        G,
        [EnumMember(Value = "H")]
        H,
        [EnumMember(Value = "I")]
        I,
        [EnumMember(Value = "J")]
        J,
        [EnumMember(Value = "K")]
        K,
        [EnumMember(Value = "L")]
        L,
        [EnumMember(Value = "M")]
        M,
        [EnumMember(Value = "N")]
        N,
        [EnumMember(Value = "O")]
        O,
        [EnumMember(Value = "P")]
        P,
        [EnumMember(Value = "Q")]
        Q,
        /// <summary>
        /// S follows Q directly: there is no R member, so S is 17 rather than 18.
        /// </summary>
        [EnumMember(Value = "S")]
        S,
        [EnumMember(Value = "T")]
        T,
        [EnumMember(Value = "U")]
        U,
        /// <summary>
        /// X follows U with no V or W member, making X 20, Y 21 and Z 22.
        /// </summary>
        [EnumMember(Value = "X")]
        X,
        [EnumMember(Value = "Y")]
        Y,
        [EnumMember(Value = "Z")]
        Z,
    }
    #pragma warning restore CS1591
}
