/*
 * Defines the flag set of issue category kinds and the persisted IssueCategory row. The row stores
 * its kind by enum name in a string column and exposes it as IssueCategoryTypeEnum.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Support
{
	[Flags]
	public enum IssueCategoryTypeEnum
	{
		Finance = 0x0001,
		Booking = 0x0004,

		Other = 1024
	};
}

namespace EVDEFEN.Support.DataFabric
{
	[DataContract]
	[DbBackendTable("SupportIssueCategory")]
	public class IssueCategory : PersistentObject
	{
		public IssueCategory()
			: this(true)
		{
		}

		/// <summary>
		/// Unlike the parameterless form, which opens in edit mode, this one passes false and marks
		/// the category enabled.
		/// </summary>
		public IssueCategory(IssueCategoryTypeEnum type)
			: this(false)
		{
			IssueCategoryType = type;
			IsEnabled = true;
		}

		public IssueCategory(bool editMode)
			: base(editMode)
		{
		}

		public override string Id
		{
			get { return IssueCategoryId.ToString(); }
			protected set { IssueCategoryId = int.Parse(value); }
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var parameters = new List<BackendParameter>();
			parameters.Add(new BackendParameter("Id", IssueCategoryId));
			return parameters;
		}

		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0 )]
		public long IssueCategoryId { get; set; }

		[DataMember]
		[DbBackendColumn("Name", MaxLength = 50, Order = 10, IsCaseSensitive = false )]
		public string Name { get; set; }

		[DataMember]
		[DbBackendColumn("Desciption", MaxLength = 500, Order = 20)]
		public string Desciption { get; set; }

		[DataMember]
		[DbBackendColumn("IsEnabled",  Order = 21, Default = true)]
		public bool IsEnabled { get; set; }

		/// <summary>
		/// This string column, not the enum property, is the one that is persisted and serialized
		/// as a data member.
		/// </summary>
		[DataMember]
		[DbBackendColumn("IssueCategoryType", MaxLength = 50, Order = 30)]
		public string IssueCategoryTypeString { get; set; }

		public IssueCategoryTypeEnum IssueCategoryType
		{
			get
			{
				// A blank stored value reads as Other. A combined value is written by ToString as
				// "Finance, Booking" and parses back to 0x0005.
				if (string.IsNullOrWhiteSpace(IssueCategoryTypeString))
					return IssueCategoryTypeEnum.Other;

				return (IssueCategoryTypeEnum) Enum.Parse(typeof (IssueCategoryTypeEnum), IssueCategoryTypeString);
			}

			set { IssueCategoryTypeString = value.ToString(); }
		}
	}
}
