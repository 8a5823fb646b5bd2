/*
 * Carries a report control event (instance id, control type, free-form data) as a binary message
 * body. GetBody writes the shared base body and then three UTF-8 strings, each preceded by its
 * byte length as a 4-byte Int32. Parse reads the same fields back in the same order, so the two
 * methods must change together.
 */
using System;
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Reports.V2.Messaging;

public class ReportControlEventData : EventDataBase
{
	public ReportControlEventData(string reportInstanceId, ReportControlTypeEnum type, string data, string hostName, DateTime timestamp):
		this(new BaseBody(timestamp.Ticks,hostName), reportInstanceId, type, data){}
	
	private ReportControlEventData(BaseBody baseBody, string reportInstanceId, ReportControlTypeEnum type, string data):base(baseBody)
	{
		ReportInstanceId = reportInstanceId;
		Type = type;
		Data = data;
	}

	public string ReportInstanceId { get; }
	public ReportControlTypeEnum Type { get; }
	public string Data { get; }

	public override byte[] GetBody()
	{
		byte[] instanceIdbytes = Encoding.UTF8.GetBytes(ReportInstanceId);
		// The type travels as its enum name, not its numeric value.
		byte[] typeIdbytes = Encoding.UTF8.GetBytes(Type.ToString());
		byte[] dataIdbytes = Encoding.UTF8.GetBytes(Data);
		
		// Each field costs 4 length bytes plus its UTF-8 bytes; for example a 2-byte id, a 4-byte
		// type name and empty data add 6 + 8 + 4 = 18 bytes to the base body.
		int totalBytes = BaseBodyLen + 4 + instanceIdbytes.Length + 4 + typeIdbytes.Length + 4 + dataIdbytes.Length;
		byte[] bytes = new byte[totalBytes];
		int ind = WriteBaseBody(bytes);
		
		// Lengths are written with BitConverter, so they use the machine's byte order; Parse reads
		// them back the same way.
		BitConverter.GetBytes(instanceIdbytes.Length).CopyTo(bytes,ind);
		ind += 4;
		instanceIdbytes.CopyTo(bytes, ind);
		ind += instanceIdbytes.Length;
		
		BitConverter.GetBytes(typeIdbytes.Length).CopyTo(bytes,ind);
		ind += 4;
		typeIdbytes.CopyTo(bytes, ind);
		ind += typeIdbytes.Length;
		
		BitConverter.GetBytes(dataIdbytes.Length).CopyTo(bytes,ind);
		ind += 4;
		dataIdbytes.CopyTo(bytes, ind);
		
		return bytes;
	}

	public static ReportControlEventData Parse(byte[] body)
	{
		var baseBody = ParseBaseBody(body, out var ind);

		var len = BitConverter.ToInt32(body,ind);
		ind += 4;
		var reportInstanceId = Encoding.UTF8.GetString(body, ind, len);
		ind += len;
		
		len = BitConverter.ToInt32(body,ind);
		ind += 4;
		var strType = Encoding.UTF8.GetString(body, ind, len);
		ind += len;
		
		// A type name that matches no enum member, even ignoring case, becomes Unknown instead of
		// throwing.
		ReportControlTypeEnum type = ReportControlTypeEnum.Unknown;
		if(Enum.TryParse(strType,true, out ReportControlTypeEnum typeParsed))
			type = typeParsed;
		
		len = BitConverter.ToInt32(body,ind);
		ind += 4;
		var data = Encoding.UTF8.GetString(body, ind, len);
		
		return new ReportControlEventData(baseBody, reportInstanceId, type, data);
	}
}
