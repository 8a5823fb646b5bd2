/*
 * Holds display settings for a monitoring table: each column's code, title, sort flags, visibility
 * and width, plus a page size capped at MAX_MONITORING_PAGE_SIZE.
 */
using System.Collections.Generic;
using System.Security.Principal;
using JetBrains.Annotations;
using Newtonsoft.Json;
using EVDEFEN.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Services;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
	public class ColumnSettings
	{
		public string Code { get; set; }
		public string Title { get; set; }
		public bool Sorted { get; set; }
		public bool Visible { get; set; }
		public bool ReverseDefaultSortOrder { get; set; }
		public decimal Width { get; set; }
	}

	public class TableSettings
	{
		public List<ColumnSettings> Columns { get; set; }

		public const int MAX_MONITORING_PAGE_SIZE = 50;
		private const int DEFAULT_MONITORING_PAGE_SIZE = 25;
		private int _pageSize;

		public TableSettings()
		{
			_pageSize = DEFAULT_MONITORING_PAGE_SIZE;
			Columns = new List<ColumnSettings>();
		}

		public int PageSize
		{
			// Values above 50 are clamped both when set and when read, so the getter stays within
			// range even if _pageSize changes. Zero or negative values pass through unchanged, and
			// a new instance starts at 25.
			get { return _pageSize > MAX_MONITORING_PAGE_SIZE ? MAX_MONITORING_PAGE_SIZE : _pageSize; }
			set { _pageSize = value > MAX_MONITORING_PAGE_SIZE ? MAX_MONITORING_PAGE_SIZE : value; }
		}
	}
}
