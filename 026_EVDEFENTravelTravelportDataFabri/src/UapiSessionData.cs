/*
 * Carries parts of a UapiSessionBase as a base64 protobuf string and restores them. Its properties
 * hold no values of their own. They read from and write to the bound session, so serializing
 * captures the session's current state and deserializing writes into the session passed in.
 */
using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Interfaces;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

[ProtoContract(SkipConstructor = true)]
public class UapiSessionData : GdsSessionData
{
	private readonly UapiSessionBase _uapiSessionBase;
	/// <summary>
	/// Built once per type: UapiSessionData is registered as subtype 100 of GdsSessionData, so base
	/// members and members 20 and 21 share one stream.
	/// </summary>
	private static readonly RuntimeTypeModel _model;

	static UapiSessionData()
	{
		_model = RuntimeTypeModel.Create();
		_model.Add(typeof(GdsSessionData), true).AddSubType(100, typeof(UapiSessionData));
		_model.CompileInPlace();
	}

	public UapiSessionData(UapiSessionBase uapiSessionBase, string? conversationId, string? initialPCC, string contextId)
		: base(conversationId, initialPCC, contextId)
	{
		_uapiSessionBase = uapiSessionBase;
	}

	/// <summary>
	/// Constructor for deserialization
	/// </summary>
	public UapiSessionData(UapiSessionBase uapiSessionBase)
		: base(null, null, string.Empty)
	{
		_uapiSessionBase = uapiSessionBase;
	}

	[ProtoMember(20)]
	public string? UniversalPNR
	{
		get => _uapiSessionBase.UniversalPnr;
		set => _uapiSessionBase.UniversalPnr = value;
	}

	[ProtoMember(21)]
	public string? CrypticSessionData
	{
		get => _uapiSessionBase.CrypticSession?.GetSessionData();
		set
		{
			// A blank value leaves the current cryptic session untouched.
			if (string.IsNullOrWhiteSpace(value))
				return;

			var pod = CrypticSessionBase.PrepareSession(_uapiSessionBase, value!);
			_uapiSessionBase.CrypticSession = pod;
		}
	}

	protected override void OnRegenerateSession()
	{
		throw new NotSupportedException();
	}

	public override string Serialize()
	{
		using var ms = new MemoryStream();
		_model.Serialize(ms, this);
		// GetBuffer returns the whole internal buffer, which can be longer than the data written.
		// The length limits the output to the written bytes.
		return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
	}

	public static UapiSessionData? Deserialize(UapiSessionBase session, string base64String)
	{
		var dataBytes = Convert.FromBase64String(base64String);
		using var ms  = new MemoryStream(dataBytes);
		// Deserializes into a fresh instance bound to the given session, so the property setters
		// fill that session. Input that is not valid base64 throws before any of this happens.
		return (UapiSessionData)_model.Deserialize(ms, (object)new UapiSessionData(session), typeof(UapiSessionData));
	}
}
