/*
 * Declares scheduled export management: listing, fetching by id, checking names, creating,
 * updating, deleting and toggling active state, each against a DataContext the caller supplies.
 * Every change takes the acting userName, and create, update and SetActiveAsync return the
 * resulting details.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

using BrivoLio;

using EVDEFEN.Web.Services.ScheduledExport.Data;

namespace EVDEFEN.Web.Services.ScheduledExport;

public interface IScheduledExportService
{
	Task<IReadOnlyList<ScheduledExportListItemDto>> GetListAsync(DataContext context, CancellationToken ct);

	Task<ScheduledExportDetailsDto> GetByIdAsync(DataContext context, long id, CancellationToken ct);

	/// <summary>
	/// When excludeId is given, it names one export to leave out of the check.
	/// </summary>
	Task<bool> IsNameUniqueAsync(DataContext context, string name, long? excludeId, CancellationToken ct);

	Task<ScheduledExportDetailsDto> CreateAsync(DataContext context, CreateScheduledExportModel model,
		string userName, CancellationToken ct);

	Task<ScheduledExportDetailsDto> UpdateAsync(DataContext context, UpdateScheduledExportModel model,
		string userName, CancellationToken ct);

	Task DeleteAsync(DataContext context, long id, string userName, CancellationToken ct);

	Task<ScheduledExportDetailsDto> SetActiveAsync(DataContext context, long id, bool isActive, string userName,
		CancellationToken ct);
}
