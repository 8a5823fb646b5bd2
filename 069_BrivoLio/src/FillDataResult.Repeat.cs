/*
 * Carries the outcome of filling a persistent object: a status, a message, a signature for the
 * error, and optionally the filled object or the exception.
 */
using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Npgsql;
using Serilog;
using MivoNix;
using EVDEFEN.CoreDbPerformance;
using BrivoLio.Persistent.QueueKeyTable.DictSync;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using BrivoLio.Persistent.TGShared.DictSync;
using EVDEFEN.DictSync;
using EVDEFEN.NotificationSystem;


namespace BrivoLio;

public class FillDataResult
	{
		public FillDataResult(IPersistentObject obj)
		{
			FilledObject = obj;
			Status = FillDataResultStatusEnum.OK;
		}

		public FillDataResult(bool isError, string errorMessage)
		{
			// true gives FatalError and false gives Forbidden; the message also serves as the
			// signature.
			Status = isError ? FillDataResultStatusEnum.FatalError : FillDataResultStatusEnum.Forbidden;
			ErrorMessage = errorMessage;
			ErrorSign = errorMessage;
		}
		
		public FillDataResult(FillDataResultStatusEnum status, string errorMessage)
		{
			Status = status;
			ErrorMessage = errorMessage;
			ErrorSign = errorMessage;
		}

		public FillDataResult(PostponeNeededException exception, string errorMessage = null)
		{
			Status = FillDataResultStatusEnum.TemporaryError;
			// A null errorMessage still leaves a trailing newline after the exception message.
			ErrorMessage = exception.Message + "\n" + errorMessage;
			// The sign comes from the exception's Reason, not the combined message, so it does not
			// change with the added detail.
			ErrorSign = exception.Reason;
			Exception = exception;
		}

		public FillDataResultStatusEnum Status { get; set; }
		
		public string ErrorMessage { get; set; }
		
		public string ErrorSign { get; set; }
		
		/// <summary>
		/// Excluded from Newtonsoft JSON output; ToString reports only whether it is set.
		/// </summary>
		[JsonIgnore]
		public IPersistentObject FilledObject;
		
		public Exception Exception { get; set; }

		public override string ToString()
		{
			return $"{(FilledObject != null ? "Filled" : "Not filled")} {Status} \"{ErrorMessage}\" \"{ErrorSign}\"\n{Exception}";
		}
	}
