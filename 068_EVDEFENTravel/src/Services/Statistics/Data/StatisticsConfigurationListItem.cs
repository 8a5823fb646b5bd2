/*
 * Copies the identity, kind, authorship and timestamps of a statistics configuration into a plain
 * list item whose properties can all be set later.
 */
using System;
using EVDEFEN.Travel.DataFabric.OptimizationStatistic;

namespace EVDEFEN.Travel.Services.Statistics.Data
{
    /// <summary>
    /// A statistics configuration as listed: its identity, kind, authors and folder. FolderId stays
    /// 0 until the caller places the item in its folder.
    /// </summary>
    public class StatisticsConfigurationListItem
    {
        public StatisticsConfigurationListItem(StatisticsConfiguration configuration)
        {
            // Both the string Id and the numeric StatisticsConfigId of the source are carried
            // over.
            Id = configuration.Id;
            StatisticsConfigId = configuration.StatisticsConfigId;
            Name = configuration.Name;
            ConfigurationType = configuration.ConfigurationType;
            FactType = configuration.FactType;
            Created = configuration.Created;
            // The source's Creator, Edited and Editor become CreatedBy, Modified and ModifiedBy
            // here.
            CreatedBy = configuration.Creator;
            Modified = configuration.Edited;
            ModifiedBy = configuration.Editor;
        }

        public string Id { get; set; }

        public long StatisticsConfigId { get; set; }

        public string Name { get; set; }

        public StatisticsConfigurationType ConfigurationType { get; set; }

        public StatisticsFactType FactType { get; set; }

        public DateTime Created { get; set; }

        public string CreatedBy { get; set; }

        public DateTime Modified { get; set; }

        public string ModifiedBy { get; set; }

        public int FolderId { get; set; }
    }
}
