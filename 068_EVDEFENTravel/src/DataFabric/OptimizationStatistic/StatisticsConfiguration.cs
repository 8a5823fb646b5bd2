/*
 * Persists saved statistics configurations in the StatisticsConfig table through the
 * PersistentObject and ObjectFabric layer, with columns mapped by attributes. GetConfigurations
 * returns the configurations a given user may see, ordered for display. GetConfiguration loads one
 * by key and throws when it is absent. The string Id used by the framework is the long
 * StatisticsConfigId in text form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic
{
	[DataContract]
	[DbBackendTable("StatisticsConfig")]
	public class StatisticsConfiguration : PersistentObject
	{
		public StatisticsConfiguration(bool editMode) : base(editMode)
		{
		}

		/// <summary>
		/// Builds a new configuration in edit mode: creator and editor are the same user, and both
		/// timestamps share one UTC instant; Name and Settings stay null.
		/// </summary>
		public StatisticsConfiguration(string userName, StatisticsConfigurationType configType,
		                               StatisticsFactType factType, string xml) : base(true)
		{
			ConfigurationType = configType;
			FactType = factType;
			Creator = Editor = userName;
			Created = Edited = DateTime.UtcNow;
			XmlText = xml;
		}

		public override string Id
		{
			get => StatisticsConfigId.ToString();
			// long.Parse throws on text that is not numeric or does not fit a long.
			protected set => StatisticsConfigId = long.Parse(value);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			// A row is selected by its Id column equal to StatisticsConfigId.
			return new List<BackendParameter>
			       {
				       new BackendParameter("Id", StatisticsConfigId, BackendParameterCompareEnum.EQ)
			       };
		}

		/// <summary>
		/// The database generates this key, so neither constructor sets it.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public long StatisticsConfigId { get; set; }

		/// <summary>
		/// The enum is stored as a byte, so its values must lie between 0 and 255.
		/// </summary>
		[DataMember]
		[DbBackendColumn("ConfigType", Order = 1, ConvertTo = typeof (byte))]
		public StatisticsConfigurationType ConfigurationType { get; set; }

		[DataMember]
		[DbBackendColumn("FactType", Order = 20, ConvertTo = typeof (byte))]
		public StatisticsFactType FactType { get; set; }

		[DataMember]
		[DbBackendColumn("Name", MaxLength = 255, Order = 2)]
		public string Name { get; set; }

		[DataMember]
		[DbBackendColumn("Created", Order = 3)]
		public DateTime Created { get; set; }

		[DataMember]
		[DbBackendColumn("Creator", MaxLength = 100, Order = 4)]
		public string Creator { get; set; }

		[DataMember]
		[DbBackendColumn("Edited", Order = 5)]
		public DateTime Edited { get; set; }

		[DataMember]
		[DbBackendColumn("Editor", MaxLength = 100, Order = 6)]
		public string Editor { get; set; }

		[DataMember]
		[DbBackendColumn("XmlText", Order = 10)]
		public string XmlText { get; set; }

		[DataMember]
		[DbBackendColumn("Settings", Order = 11)]
		public string Settings { get; set; }

		public static StatisticsConfiguration[] GetConfigurations(DataContext context, string userName)
		{
			List<BackendParameter> parameters = new List<BackendParameter>();

			// The finished filter is ConfigType = System OR ConfigType = Public OR (ConfigType =
			// Private AND Editor = userName), sorted by ConfigType and then Name.
			List<BackendParameter> orSet = new List<BackendParameter>
			                               {
				                               new BackendParameter("ConfigType", StatisticsConfigurationType.System,
				                                                    BackendParameterCompareEnum.EQ),
				                               new BackendParameter("ConfigType", StatisticsConfigurationType.Public,
				                                                    BackendParameterCompareEnum.EQ)
			                               };

			// Private configurations are matched on Editor, not Creator, so a private
			// configuration last edited by another user is not returned to this user.
			List<BackendParameter> privateSet = new List<BackendParameter>
			                                    {
				                                    new BackendParameter
					                                    ("ConfigType", StatisticsConfigurationType.Private,
					                                     BackendParameterCompareEnum.EQ),
				                                    new BackendParameter
					                                    ("Editor", userName, BackendParameterCompareEnum.EQ)
			                                    };

			// Nesting the private pair as one And parameter inside the OR set ties the user check
			// to the Private type alone.
			orSet.Add(new BackendParameter(null, privateSet, BackendParameterCompareEnum.And));

			parameters.Add(new BackendParameter(null, orSet, BackendParameterCompareEnum.CombineOR));

			parameters.Add(new BackendParameter("ConfigType", "ASC", BackendParameterCompareEnum.Order));
			parameters.Add(new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order));
			
			var baseObjects = ObjectFabric.SearchObjects(typeof (StatisticsConfiguration), parameters, context, true);

			// OfType drops any result that is not a StatisticsConfiguration.
			return
				baseObjects.OfType<StatisticsConfiguration>().ToArray();
		}

		public static StatisticsConfiguration GetConfiguration(DataContext context, long configurationId, bool editMode)
		{
			StatisticsConfiguration configuration = ObjectFabric.GetObject(typeof (StatisticsConfiguration),
			                                                               configurationId.ToString(),
			                                                               context,
			                                                               editMode,
			                                                               false,
			                                                               false) as StatisticsConfiguration;

			// A missing configuration raises a plain Exception naming the key instead of returning
			// null.
			if (configuration == null)
				throw new Exception($"Unable to get \"{configurationId}\" statistics configuration.");

			return configuration;
		}
	}
}
