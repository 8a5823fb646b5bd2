/*
 * Maps a scheduled export definition to the ScheduledExport table through the attribute-driven
 * persistence base class. The constructors give a new record its defaults, and both save hooks
 * stamp Created once and Modified on every save before deferring to the base class. The two JSON
 * text columns load lazily: each getter checks a private flag before asking ObjectFabric to fill
 * the property, and each setter raises that flag. Id and GetAsync both format the numeric key with
 * the invariant culture.
 */
using System;           
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json; 
using System.Threading.Tasks;
using BelbeRix;       
using NodaTime;         
using Microsoft.Extensions.Logging; 
using Npgsql;           
using EVDEFEN.Guard.Base;
using System.Threading;

namespace BrivoLio
{
	[DbBackendTable("ScheduledExport")]
	public class ScheduledExport : PersistentObject
	{
		public const string ReservationProcessingKind = "ReservationProcessing";
		public ScheduledExport(bool editMode) : base(editMode)
		{
			// Every record starts as the reservation-processing kind and active, with empty
			// strings so the non-nullable text columns are never null.
			Kind = ReservationProcessingKind;
			Name = string.Empty;
			BuildCron = string.Empty;
			CreatedBy = string.Empty;
			IsActive = true;
		}
		
		public ScheduledExport(string createdBy) : this(editMode: true)
		{
			CreatedBy = createdBy;
			// Stamping Created here means the save hooks keep this time, since they only fill
			// Created when it is still null.
			Created = DateTime.UtcNow;
		}
		
		public override string Id
		{
			// Invariant formatting gives plain digits, e.g. 1234 becomes "1234" with no group
			// separator, matching the string GetAsync builds.
			get { return ScheduledExportId.ToString(CultureInfo.InvariantCulture); }
			protected set
			{
				// A non-numeric string such as "abc" fails the parse and throws, so the key is
				// never left half-set.
				if (!Int64.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var newIdValue))
					throw new ArgumentException("ScheduledExportId have to be Int64");
				else
					ScheduledExportId = newIdValue;
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter> {
				new BackendParameter("Id", ScheduledExportId, BackendParameterCompareEnum.EQ)
			};
		}
		public override ValueTask<bool> OnBeforeSaveAsync(
			BackendBase backend,
			DataContext context,
			bool keepEdit,
			CancellationToken ct)
		{
			var now = DateTime.UtcNow;

			// ??= keeps an existing creation time, so only the first save of a record without one
			// sets it.
			Created ??= now;
			Modified = now;

			return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
		}

		/// <summary>
		/// The synchronous hook repeats the async one's timestamps; a change to either must be made
		/// in both.
		/// </summary>
		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
		{
			var now = DateTime.UtcNow;

			Created ??= now;
			Modified = now;

			return base.OnBeforeSave(backend, context, keepEdit);
		}

		[DbBackendColumn("Id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
		public long ScheduledExportId { get; set; }

		[DbBackendColumn(Order = 10, MaxLength = 50)]
		public string Kind { get; set; }

		[DbBackendColumn(Order = 20, MaxLength = 100)]
		public string Name { get; set; }

		[DbBackendColumn(Order = 30)]
		public int ScheduleType { get; set; }

		[DbBackendColumn(Order = 40, MaxLength = 25)]
		public string BuildCron { get; set; }

		[DbBackendColumn(Order = 50, IsNullable = true)]
		public TimeSpan? ScheduleTimeOfDay { get; set; }

		[DbBackendColumn(Order = 60, IsNullable = true)]
		public int? ScheduleDaysOfWeek { get; set; }

		[DbBackendColumn(Order = 70, IsNullable = true)]
		public int? ScheduleDayOfMonth { get; set; }

		[DbBackendColumn(Order = 80)]
		public bool IsActive { get; set; }

		[DbBackendColumn(Order = 90, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime? LastRunAt { get; set; }

		[DbBackendColumn(Order = 100)]
		public bool RunImmediatelyRequested { get; set; }

		[DbBackendColumn("FiltersSnapshot", LazyLoadImplemented = true, Order = 110)]
		public string FiltersSnapshotJson
		{
			get
			{
				EnsureFiltersSnapshotLoaded();
				return _filtersSnapshotJson;
			}
			set
			{
				// Raising the flag on assignment stops a later get from fetching the stored value
				// over one set before any load.
				_filtersSnapshotJson = value;
				IsFiltersSnapshotJsonLoaded = true;
			}
		}
		
		[DbBackendColumn("DeliveryEmails", LazyLoadImplemented = true, Order = 120)]
		public string DeliveryEmailsJson
		{
			get
			{
				EnsureDeliveryEmailsLoaded();
				return _deliveryEmailsJson;
			}
			set
			{
				_deliveryEmailsJson = value;
				IsDeliveryEmailsJsonLoaded = true;
			}
		}

		private bool IsFiltersSnapshotJsonLoaded { get; set; }
		private bool IsDeliveryEmailsJsonLoaded { get; set; }

		private string _filtersSnapshotJson;
		private string _deliveryEmailsJson;

		[DbBackendColumn(Order = 130, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime? Created { get; set; }

		[DbBackendColumn(Order = 140, MaxLength = 250)]
		public string CreatedBy { get; set; }

		[DbBackendColumn(Order = 150, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime? Modified { get; set; }

		[DbBackendColumn(Order = 160, MaxLength = 250, IsNullable = true)]
		public string ModifiedBy { get; set; }

		[DbBackendColumn("Deleted", Order = 170, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime? Deleted { get; set; }

		[DbBackendColumn("DeletedBy", Order = 180, IsNullable = true, MaxLength = 250)]
		public string DeletedBy { get; set; }

		private void EnsureFiltersSnapshotLoaded()
		{
			if (IsFiltersSnapshotJsonLoaded)
				return;
			
			// The flag is raised only after this call returns, so if the call throws, the next get
			// tries the fetch again.
			ObjectFabric.FillLazyLoadProperty(this, "FiltersSnapshotJson");
			IsFiltersSnapshotJsonLoaded = true;
		}
		
		private void EnsureDeliveryEmailsLoaded()
		{
			if (IsDeliveryEmailsJsonLoaded)
				return;
			
			ObjectFabric.FillLazyLoadProperty(this, "DeliveryEmailsJson");
			IsDeliveryEmailsJsonLoaded = true;
		}

		public static Task<ScheduledExport> GetAsync(DataContext context, long id, bool editMode, CancellationToken ct)
			=> ObjectFabric.GetObjectAsync<ScheduledExport>(id.ToString(CultureInfo.InvariantCulture), context, editMode, ct);
	}
}
