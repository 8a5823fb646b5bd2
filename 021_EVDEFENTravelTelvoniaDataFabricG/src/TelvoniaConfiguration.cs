/*
 * Configures Telvonia sessions. It passes the IPCC and fixed 15- and 12-minute spans to the base
 * class, keeps a home-places map, and builds conversation ids from the current UTC timestamp.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
    public class TelvoniaConfiguration : GdsConfiguration {
		public TelvoniaConfiguration(string ipcc, Dictionary<string, string> homePlaces) : base(typeof(TelvoniaSession), ipcc, TimeSpan.FromMinutes(15.0), TimeSpan.FromMinutes(12.0), null) {
			HomePlaces = homePlaces;
		}

		public Dictionary<string, string> HomePlaces { get; private set; }

		protected override string OnGenerateConversationId() {
			return $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@Telvonia";
		}
	}
}
