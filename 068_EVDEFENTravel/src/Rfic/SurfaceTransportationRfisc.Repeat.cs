/*
 * RFISC entry for surface transportation, built from a split text row and reporting
 * reason-for-issuance code "B".
 */
using System;
using BrivoLio;

namespace EVDEFEN.Travel.Rfic {
	public class SurfaceTransportationRfisc : RfiscBase {

		private SurfaceTransportationRfisc(string rfisc, string groupCode, string groupName, string subGroupCode, string subGroupName, string description1Code, string description1, string description2Code, string description2, string commercialName)
			: base(rfisc, groupCode, groupName, subGroupCode, subGroupName, description1Code, description1, description2Code, description2, commercialName) { }

		public override string ReasonForIssuanceCode { get { return "B"; } }

		/// <summary>
		/// Expects at least ten fields in constructor order and trims each one; fewer fields throw
		/// IndexOutOfRangeException, a null field throws NullReferenceException, and extra fields
		/// are ignored.
		/// </summary>
		public static RfiscBase CreateRfiscItem(string[] args) {
			return new SurfaceTransportationRfisc(args[0].Trim(), args[1].Trim(), args[2].Trim(), args[3].Trim(), args[4].Trim(), args[5].Trim(), args[6].Trim(), args[7].Trim(), args[8].Trim(), args[9].Trim());
		}
	}
}
