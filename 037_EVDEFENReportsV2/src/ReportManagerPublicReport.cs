/*
 * Tracks the integer ids of reports currently being processed in a shared list guarded by a
 * ReaderWriterLockSlim. Callers mark an id with SetReportInProcess, test it with
 * IsReportInProcess, and clear it with UnSetReportInProcess. Each call locks on its own, so
 * check-then-set is not atomic across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EVDEFEN.Reports.V2
{
    public static partial class ReportManager
    {
        private static volatile List<int> _reports = new List<int>();

        private static readonly ReaderWriterLockSlim ReportsLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Returns a copy of the list taken under the lock, so callers can iterate it safely.
        /// </summary>
        public static List<int> ReportsInProcess
        {
            get
            {
                ReportsLock.EnterReadLock();
                try
                {
                    return new List<int>(_reports);
                }
                finally
                {
                    ReportsLock.ExitReadLock();
                }
            }
        }

        public static bool IsReportInProcess(int reportId)
        {
            bool ret = false;
            ReportsLock.EnterWriteLock();
            try
            {
                if (_reports.Contains(reportId))
                {
                    ret = true;
                }
            }
            finally
            {
                ReportsLock.ExitWriteLock();
            }
            return ret;
        }

        public static void SetReportInProcess(int reportId)
        {
            ReportsLock.EnterWriteLock();
            try
            {
                // Adding an id that is already present creates a second entry.
                _reports.Add(reportId);
            }
            finally
            {
                ReportsLock.ExitWriteLock();
            }
        }

        public static void UnSetReportInProcess(int reportId)
        {
            ReportsLock.EnterWriteLock();
            try
            {
                // List.Remove drops only the first occurrence, so an id set twice stays in process
                // until it has been unset twice.
                _reports.Remove(reportId);
            }
            finally
            {
                ReportsLock.ExitWriteLock();
            }
        }
    }
}
