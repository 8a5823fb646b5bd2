using System.Collections.Generic;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Travel.Tasks
{
	/// <summary>
	/// Dashboard export background task class
	/// </summary>
	public class DashboardExportTask : GdsTaskBase
	{
        #region Public Properties

		public override string Description => "Dashboard export";

		/// <summary>
		/// Gets or sets all instances count selected (but not all instances can be in the SchemeInstanceIdList)
		/// </summary>
		[TaskActionMapping("TotalCount")]
		public int TotalCount { get; set; }

		/// <summary>
		/// Gets or sets the user name recepient
		/// </summary>
		[TaskActionMapping("UserName")]
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the user email recepient
		/// </summary>
		[TaskActionMapping("UserEmail")]
		public string UserEmail { get; set; }

		/// <summary>
		/// Gets or sets the user culture
		/// </summary>
		[TaskActionMapping("UserCulture")]
		public string UserCulture { get; set; }

		/// <summary>
		/// Gets or sets the grid columns list
		/// </summary>
		[TaskActionMapping("Settings")]
		public TableSettings Settings { get; set; }

		/// <summary>
		/// Gets or sets the selected instances list
		/// </summary>
		[TaskActionMapping("SchemeInstanceIdList")]
		public IList<string> SchemeInstanceIdList { get; set; }

		/// <summary>
		/// Gets or sets the filters design time values
		/// </summary>
		[TaskActionMapping("Filters")]
		public PriceOptimizerMonitorFilters Filters { get; set; }

		#endregion Public Properties

		#region Constructors

		/// <summary>
		/// Binds this task to DashboardExportAction, which runs the export and sends the email.
		/// </summary>
		public DashboardExportTask()
			: base(typeof(DashboardExportAction))
		{
			// The action data type must be set explicitly
		}

		/// <summary>
		/// Values set here are copied into the action through the TaskActionMapping names, so each
		/// mapping name must match a property name on DashboardExportAction.
		/// </summary>
		public DashboardExportTask(int totalCount, string userName, string userEmail, string userCulture, TableSettings settings, IList<string> schemeInstanceIdList, PriceOptimizerMonitorFilters filters)
			: this()
		{
			TotalCount = totalCount;
			UserName = userName;
			UserEmail = userEmail;
			UserCulture = userCulture;
			Settings = settings;
			SchemeInstanceIdList = schemeInstanceIdList;
			Filters = filters;
		}

		#endregion Constructors
	}
}
