/*
 * Contract for a mapper tied to one persistent object type and ClickHouse: it names per-client
 * main, buffer and pending-buffer tables plus a unified table, lists field names, gives an
 * optional date-retention column and month count, and turns source objects into rows.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;

namespace EVDEFEN.Analysis.DataExport.EventExport
{
    public interface IClickhouseMapper
    {
        /// <summary>The persistent object type this mapper handles.</summary>
        Type SourceType { get; }

        string GetDataName();

        string GetMainTableName(string clientName);

        string GetBufferTableName(string clientName);

        string GetPendingBufferTableName(string clientName);

        string GetUnifiedTableName();

        string[] GetFieldNames();

        (string Column, int Months)? GetDataDateRetention();

        /// <summary>
        /// Produces the OLAP rows for one source object, given related object ids, a data context
        /// and the client name.
        /// </summary>
        Task<IReadOnlyList<OlapDataBase>> ExtractRowsBaseAsync(
            PersistentObject source,
            IReadOnlyList<string> relatedObjectIds,
            DataContext context,
            string clientName,
            CancellationToken ct);

        /// <summary>
        /// Works against an already open ClickHouse connection for one client's tables.
        /// </summary>
        Task EnsureTablesAsync(
            ClickHouseConnection conn,
            string clientName,
            CancellationToken ct);
    }
}
