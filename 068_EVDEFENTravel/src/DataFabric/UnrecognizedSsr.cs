/*
 * A stored record of SSR text, keyed by the text itself, together with its carrier code and the
 * date given when it was created.
 */
using Npgsql;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using BrivoLio;
using EVDEFEN.Processor;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	[DbBackendTable("UnrecognizedSsr")]
	[DataContract]
	public class UnrecognizedSsr : PersistentObject
	{
		[DbBackendColumn("Carrier", IsNullable = true, MaxLength = 2, FixedLength = true, Order = 4)]
		[DataMember]
		public string CarrierCode
		{
			get;
			set;
		}

		/// <summary>
		/// The key compares case-sensitively and is limited to 255 characters, which is why the
		/// constructor truncates.
		/// </summary>
		[DbBackendColumn("Ssr", MaxLength = 255, IsKey = true, IsCaseSensitive = true, Order = 1)]
		[DataMember]
		public string Text
		{
			get;
			set;
		} = "";

		[DbBackendColumn("OldMethod", Order = 5)]
		[DataMember]
		public DateTime OldMethodTime 
		{
			get;
			set;
		}

		public UnrecognizedSsr(bool editMode) : base(editMode)
		{ }

		public UnrecognizedSsr(string text, string carrierCode, DateTime calculatedDate) : base(true)
		{
			if (text == null) throw new ArgumentNullException(nameof(text));
			// Longer text is cut to its first 255 characters, so two texts that differ only after
			// that point share one key.
			Text = text.Length > 255 ? text.Substring(0, 255) : text;
			CarrierCode = carrierCode;
			OldMethodTime = calculatedDate;
		}

		/// <summary>
		/// Id is the text, so changing either one changes the other.
		/// </summary>
		public override string Id { get => Text; protected set => Text = value; }

		/// <summary>
		/// Rows are selected by the Ssr key column alone.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var sqlParams = new List<BackendParameter>() {
				new BackendParameter("Ssr", Text),
			};
			return sqlParams;
		}
	}
}
