/*
 * These members track which report ids have a delivery under way, in a shared string list guarded
 * by a ReaderWriterLockSlim. The intended order is to check IsDeliveryInProcess, call
 * SetDeliveryInProcess, and call UnSetDeliveryInProcess when done. Each call takes the lock
 * separately, so the check and the set are not one atomic step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2
{
    public static partial class ReportManager
    {
        private static readonly List<string> DeliveryList = new List<string>();

        private static readonly ReaderWriterLockSlim DeliveryLock = new ReaderWriterLockSlim();

        public static bool IsDeliveryInProcess(string reportId)
        {
            bool ret = false;
            DeliveryLock.EnterWriteLock();
            try
            {
                if (DeliveryList.Any(item => item == reportId))
                {
                    ret = true;
                }
            }
            finally
            {
                DeliveryLock.ExitWriteLock();
            }

            return ret;
        }

        public static void SetDeliveryInProcess(string reportId)
        {
            DeliveryLock.EnterWriteLock();
            try
            {
                // Duplicates are allowed; adding the same id twice leaves two entries.
                DeliveryList.Add(reportId);
            }
            finally
            {
                DeliveryLock.ExitWriteLock();
            }
        }

        public static void UnSetDeliveryInProcess(string reportId)
        {
            DeliveryLock.EnterWriteLock();
            try
            {
                // RemoveAll clears every copy of the id, so a single unset ends the in-process
                // state even after repeated sets.
                DeliveryList.RemoveAll(x => x == reportId);
            }
            finally
            {
                DeliveryLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Equal when item2 has a value, the ints match, and the lists have the same count with
        /// every item1 entry found in item2, so order is ignored: (3,[A,B]) matches (3,[B,A]).
        /// </summary>
        private static bool DeliveryTuplesIsEq((int, List<RenderTypeEnum>) item1, (int, List<RenderTypeEnum>)? item2) => item2 != null &&
            item1.Item1 == item2.Value.Item1 && item1.Item2.All(item2.Value.Item2.Contains) && item1.Item2.Count == item2.Value.Item2.Count;
    }
}
