#region Using

using System;
using System.IO;

using ProtoBuf;
using ProtoBuf.Meta;

using EVDEFEN.Travel.DataFabric.Gds;

#endregion // END Using

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
	/// <summary>
	/// Data content of a TravelportJsonAir session which is serialized to SessionData string on Logout
	/// </summary>
	[ProtoContract]
	public class TravelportJsonAirSessionData : GdsSessionData
	{
		#region Construction

		/// <summary>
		/// Built once per type so that every Serialize and Deserialize call shares one compiled
		/// model.
		/// </summary>
		static readonly RuntimeTypeModel _model;

		static TravelportJsonAirSessionData()
		{
			_model = RuntimeTypeModel.Create();
			// Declaring ProtoInclude does not work for this structure since it contains reference to abstract type GdsSessionData
			// https://stackoverflow.com/questions/28147641/protobuf-net-deserialization-fails-when-abstract-class-is-defined-in-another-as
			_model.Add(typeof(GdsSessionData), true).AddSubType(100, typeof(TravelportJsonAirSessionData));
			_model.CompileInPlace();
		}

		public TravelportJsonAirSessionData(string conversationId, string initialPCC, string contextId):
			base(conversationId, initialPCC, contextId)
		{
		}

		/// <summary>
		/// Used only as the empty target instance that Deserialize fills.
		/// </summary>
		private TravelportJsonAirSessionData() : base(null, null, string.Empty)
		{
		}
		#endregion // Construction

		/// <summary>
		/// Workbench identifier used by the session
		/// </summary>
		[ProtoMember(40)]
		public string WorkbenchId
		{
			get;
			set;
		}

		/// <summary>
		/// A regenerated session starts without the workbench opened in the old one.
		/// </summary>
		protected override void OnRegenerateSession()
		{
			WorkbenchId = null;
		}

		/// <summary>
		/// Serializes the TravelportJsonAirSessionData into a base64 string.
		/// </summary>
		/// <returns>A base64 string containing the serialized data.</returns>
		public override string Serialize()
		{
			using MemoryStream outStream = new();
			_model.Serialize(outStream, this);

			// GetBuffer can return more bytes than were written, so only the first Length bytes
			// are encoded.
			return Convert.ToBase64String(outStream.GetBuffer(), 0, (int)outStream.Length);
		}

		/// <summary>
		/// Deserializes the TravelportJsonAirSessionData from a string.
		/// </summary>
		/// <param name="base64String">The string containing the serialized data.</param>
		/// <returns>A TravelportJsonAirSessionData object.</returns>
		public static TravelportJsonAirSessionData Deserialize(TravelportJsonAirSession session, string base64String)
		{
			// A null or malformed string throws here, before protobuf runs.
			byte[] hdrBytes = Convert.FromBase64String(base64String);

			using MemoryStream inStream = new(hdrBytes);
			// Members absent from the data keep the values set by the private constructor.
			return (TravelportJsonAirSessionData)_model.Deserialize(inStream, (object)new TravelportJsonAirSessionData(), typeof(TravelportJsonAirSessionData));
		}
	}
}
