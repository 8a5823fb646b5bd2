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
        /// Exposes the live list without locking, so callers iterating it can race with Set and
        /// UnSet.
        /// </summary>
        public static List<int> ReportsInProcess => _reports;

        public static bool IsReportInProcess(int reportId)
        {
            bool ret = false;
            // A write lock is used for the read as well, serializing all access to the list.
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
                // Removes only one occurrence, so an id added twice stays marked in process until
                // removed twice.
                _reports.Remove(reportId);
            }
            finally
            {
                ReportsLock.ExitWriteLock();
            }
        }
    }
}
