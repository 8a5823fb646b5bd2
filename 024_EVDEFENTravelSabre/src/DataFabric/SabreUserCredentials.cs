/*
 * Protobuf contract carrying a Sabre user's name, password and signature under field numbers 35,
 * 36 and 37.
 */
using BrivoLio;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
	[ProtoBuf.ProtoContract]
	public class SabreUserCredentials
	{
		[ProtoBuf.ProtoMember(35)]
		public string Name { get; set; }
		[ProtoBuf.ProtoMember(36)]
		public string Password { get; set; }
		[ProtoBuf.ProtoMember(37)]
		public string Signature { get; set; }
	}
}
