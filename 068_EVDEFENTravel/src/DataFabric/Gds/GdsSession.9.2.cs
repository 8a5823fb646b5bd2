namespace EVDEFEN.Travel.DataFabric.Gds;

using System;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using WebLogBase;

/// <summary> Базовый для всех возможных gds-дескрипторов )) - Рыба типа абстрактного класса ) </summary>
public abstract partial class GdsSession: IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
{
	/// <summary> Заводит указанный сеанс, создавая его экземпляр </summary>
	public static async Task<GdsSession> StartAsync(GdsEnum gdsType, CoreLicense license)
	{
		Type t  = await GetSessionTypeAsync(gdsType).ConfigureAwait(false);
		// Null when the type is unknown or lacks a public parameterless constructor, so the method
		// then returns null instead of throwing.
		var  d  = t?.GetConstructor(Type.EmptyTypes);
		var  s  = d?.Invoke(null) as GdsSession;
		// The license is attached only when its type maps to the requested system; a null or
		// mismatched license leaves the session without one but still returns it.
		if (s != null && license?.LicenseType.ToGdsType() == gdsType) s.SessionLicense = license;
		return s;
	}
}
