/*
 * A plain data holder that links a scheme instance and its scheme to one entity, given by type and
 * id, with no logic or validation.
 */
using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Schemes.Data;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    public class SchemeInstanceTagDto
    {
        public String SchemeInstanceId
        {
            get;
            set;
        }

        /// <summary>
        /// The scheme id is a Guid, while the instance and entity ids are strings.
        /// </summary>
        public Guid SchemeId
        {
            get;
            set;
        }

        public String SchemeName
        {
            get;
            set;
        }

        public String EntityType
        {
            get;
            set;
        }

        public String EntityId
        {
            get;
            set;
        }
    }
}
