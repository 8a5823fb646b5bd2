/*
 * Protobuf-serialisable record of one Sabre NDC user: login, PCC, IATA and agency details, OAuth
 * client values, and a cached access token with an optional expiry.
 */
using System;
using ProtoBuf;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric
{
    [ProtoContract]
    public class SabreNdcUserCredentials
    {
        /// <summary>
        /// Protobuf field tags 35 to 44 identify each value on the wire, so changing them would
        /// stop already serialised data from reading back into the same properties.
        /// </summary>
        [ProtoMember(35)]
        public string Username { get; set; }
        [ProtoMember(36)]
        public string Password { get; set; }
        [ProtoMember(37)]
        public string Pcc { get; set; }
        [ProtoMember(38)]
        public string IataNumber { get; set; }
        [ProtoMember(39)]
        public string AgencyName { get; set; }
        [ProtoMember(40)]
        public string AccessToken { get; set; }
        [ProtoMember(41)]
        public DateTime? TokenExpiresAt { get; set; }
        [ProtoMember(42)]
        public string Domain { get; set; }
        [ProtoMember(43)]
        public string ClientId { get; set; }
        [ProtoMember(44)]
        public string ClientSecret { get; set; }
    }
}
