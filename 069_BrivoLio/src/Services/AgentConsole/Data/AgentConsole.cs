/*
 * Plain data holders for agent console configuration: a settings object carries a list of actions,
 * each tying an id, name and icon to an entity type, a GDS value and a scheme Guid.
 */
using System;
using System.Collections.Generic;

namespace BrivoLio.Services.AgentConsole.Data
{
    public class AgentConsoleAction
    {
        public string Id { get; set; }

        public string Name { get; set; }

		public EntityType EntityType { get; set; }

        public GdsEnum Gds { get; set; }

		public Guid SchemeGuid { get; set; }

        public string Icon { get; set; }
	}

    public class AgentConsoleSettings
    {
		public AgentConsoleSettings()
		{
			// The list starts empty, so callers can add actions without a null check.
			this.Actions = new List<AgentConsoleAction>();
		}

		public IList<AgentConsoleAction> Actions { get; set; }
    }	
}
