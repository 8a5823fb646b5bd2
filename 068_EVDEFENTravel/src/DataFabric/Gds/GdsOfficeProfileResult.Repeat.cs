using EVDEFEN.I18n;
using EVDEFEN.Travel.Processor.IO;

namespace EVDEFEN.Travel.DataFabric.Gds {
	
	/// <summary>
	/// Результат получения информации по PCC
	/// </summary>
	/// <param name="IsConnected">Наличие подключения</param>
	/// <param name="ErrorMessage">Текст ошибки, возникшей при попытке получения информации</param>
	/// <param name="HomeCityCode">Код города</param>
	/// <param name="OfficeName">Название офиса</param>
	/// <param name="IataCode">IATA-код</param>
	/// <param name="Amid">AMID</param>
	public sealed record GdsOfficeProfileResult(
		bool IsConnected, 
		string? ErrorMessage,
		string? HomeCityCode, 
		string? OfficeName,
		string? IataCode, 
		string? Amid) {
		/// <summary>
		/// Shortcut for a failure: IsConnected is false, only the error text is kept, and every
		/// office field is null.
		/// </summary>
		public GdsOfficeProfileResult(string errorMessage) : this(
			false,
			errorMessage,
			null,
			null,
			null,
			null
		) {
		}
	}
}
