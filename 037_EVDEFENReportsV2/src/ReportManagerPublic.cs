/*
 * ReportTemplates finds the report template types in the EVDEFEN.Reports.V2 namespace by
 * reflection. It creates an instance of each to check IsAvailable and caches the full names of the
 * available ones. The scan runs once per process under a lock, and every later read returns the
 * same cached array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2
{
    public static partial class ReportManager
    {
        private static string[] _allReports = null;

        private static readonly object AllReportsLock = new object();

        public static string[] ReportTemplates
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the cache is filled,
                // and the inner check stops a second thread that waited on the lock from scanning
                // again.
                if (_allReports == null)
                {
                    lock (AllReportsLock)
                    {
                        if (_allReports == null)
                        {
                            var ns = new string[] { nameof(EVDEFEN) + "." + nameof(Reports) + "." + "V2" };
                            var types = ReflectionFinder.CollectAllSubclassTypeInfo(ns, typeof(IReportTemplate));
                            var rtList = new List<string>();
                            foreach (var item in types)
                            {
                                // Each found type needs a public parameterless constructor;
                                // Activator.CreateInstance throws otherwise, and the cache stays
                                // unset.
                                var rt =  (IReportTemplate)Activator.CreateInstance(item.AsType());
                                if(rt?.IsAvailable == true) 
                                    rtList.Add(item.AsType().GetFullName());
                            }

                            // Assigned only after the list is complete, so readers never see a
                            // partly built array.
                            _allReports = rtList.ToArray();
                        }
                    }
                }

                return _allReports;
            }
        }
    }
}
