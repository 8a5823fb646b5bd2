/*
 * Carries an airport's identifier, code and name as plain settable strings.
 */
using BrivoLio.Periods;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Administration.Data {
	public class AirportDto {
		public string Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
	}
}
