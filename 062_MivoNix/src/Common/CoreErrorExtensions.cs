/*
 * Converts exceptions to gRPC CoreError messages and back. Each ToCoreError or ToInternalError
 * overload picks a CALL_RESULT and packs exception data into CoreError's shared slots: Id,
 * ObjectName, ErrorText, State, Token, OwnedToken and Owner. ToException reads those same slots
 * according to ResultCode to build an exception again. The two directions therefore have to agree
 * on slot use: a job type goes out as its enum name in ObjectName and comes back through
 * Enum.Parse, and a start time goes out as an "O" round-trip string and comes back through
 * DateTime.ParseExact.
 */
using System;
using System.Globalization;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;

namespace MivoNix.Common;

/// <summary>
/// Extender CoreError from MivoNix.Grpc.Proto library
/// </summary>
public static class CoreErrorExtensions
{
	/// <summary>
	/// Convert exception (inherited from Exception class) to CoreError instance. Use it in catch block when non-expected Exception is catched
	/// </summary>
	/// <param name="ex">Inherited from Exception class instance</param>
	/// <returns>CoreError instance with filled fields: ErrorCode, ErrorText</returns>
	public static CoreError ToInternalError(this Exception ex)
	{
		// Only the message survives the conversion. ToException turns InternalError into
		// InternalControlCoreServerException, so the original exception type is not rebuilt on the
		// receiving side.
		return new CoreError
		{
			ResultCode = CALL_RESULT.InternalError,
			ErrorText = ex.Message
		};
	}

	/// <summary>
	/// Convert Standard TimeOutException instance to CoreError
	/// </summary>
	/// <param name="ex">TimeoutException instance</param>
	/// <returns>CoreError instance with filled fields: ErrorCode, ErrorText</returns>
	public static CoreError ToCoreError(this TimeoutException ex)
	{
		// This pairs with the Timeout arm in ToException, which creates a TimeoutException
		// carrying the same message, so a timeout round-trips as the same type.
		return new CoreError
				{
					ResultCode = CALL_RESULT.Timeout,
					ErrorText = ex.Message
				};
	}

	/// <summary>
	/// Convert standard OperationCanceledException to CoreError.
	/// </summary>
	/// <param name="ex">OperationCanceledException instance</param>
	/// <returns>CoreError instance with filled fields: ErrorCode, ErrorText</returns>
	public static CoreError ToCoreError(this OperationCanceledException ex)
	{
		// Subclasses such as TaskCanceledException also pick this overload when their static type
		// is OperationCanceledException. On the way back only the message is kept, in a plain
		// OperationCanceledException.
		return new CoreError
				{
					ResultCode = CALL_RESULT.Cancelled,
					ErrorText = ex.Message
				};
	}

	/// <summary>
	/// Convert exception, inherited from ControlCoreBaseException, to CoreError instance
	/// </summary>
	/// <param name="ex">Exception inherited from ControlCoreBaseException class</param>
	/// <returns>CoreError instance with filled fields: ErrorCode, ErrorText, ownerToken, State</returns>
	public static CoreError ToCoreError(this ControlCoreBaseException ex)
	{
		// Arms are tested in order and the first type match wins, so a subclass of a listed
		// exception takes its parent's arm. Any other exception falls to the last arm, which
		// carries only ErrorCode and Message. ResultCode always comes from ex.ErrorCode rather
		// than a fixed value per type. A null LicenseState is sent as Unknown. A null
		// ProcessingStarted becomes an empty string, which ToException reads back as null. Owner
		// is filled only when OwnerProcessId is set, and a null OwnerType is cast from its default
		// value.
		return ex switch
				{
					InappropriateOwnerStateException inappropriateOwnerStateException => new CoreError
																						{
																							ResultCode = ex.ErrorCode,
																							Id = inappropriateOwnerStateException.OwnerToken,
																							ErrorText = inappropriateOwnerStateException.ActionMessage,
																							State = (int)inappropriateOwnerStateException.OwnerState
																						},
					InappropriateLicenseStateException inappropriateLicenseStateException => new CoreError
																							{
																								ResultCode = ex.ErrorCode,
																								State = (int)(inappropriateLicenseStateException.LicenseState ?? LicenseStateEnum.Unknown),
																								ObjectName = inappropriateLicenseStateException.LicenseType.ToString(),
																								Id = inappropriateLicenseStateException.LicenseToken,
																								ErrorText = inappropriateLicenseStateException.ActionMessage
																							},
					OwnerRemovedException ownerRemovedException => new CoreError
																	{
																		ResultCode = ex.ErrorCode,
																		Id = ownerRemovedException.OwnerToken,
																		State = (int)ownerRemovedException.OwnerState
																	},
					UnknownTokenException unknownTokenException => new CoreError
																	{
																		ResultCode = ex.ErrorCode,
																		ObjectName = unknownTokenException.ObjectName,
																		ErrorText = unknownTokenException.Reason,
																		Token = unknownTokenException.Token
																	},
					AlreadyProcessingJobException alreadyProcessingJobException => new CoreError
																					{
																						ResultCode = ex.ErrorCode,
																						Id = alreadyProcessingJobException.JobId,
																						ObjectName = alreadyProcessingJobException.JobType.ToString(),
																						ErrorText = alreadyProcessingJobException.ProcessingStarted?.ToString("O", CultureInfo.InvariantCulture) ?? string.Empty
																					},
					JobAlreadyInQueueException jobAlreadyInQueueException => new CoreError
																			{
																				ResultCode = ex.ErrorCode,
																				Id = jobAlreadyInQueueException.JobId,
																				ObjectName = jobAlreadyInQueueException.JobType.ToString()
																			},
					JobPriorityIncreaseException jobPriorityIncreaseException => new CoreError
																				{
																					ResultCode = ex.ErrorCode,
																					Id = jobPriorityIncreaseException.JobId,
																					ObjectName = jobPriorityIncreaseException.JobType.ToString()
																				},
					JobQueueFullException jobQueueFullException => new CoreError
																	{
																		ResultCode = ex.ErrorCode,
																		ObjectName = jobQueueFullException.JobType.ToString(),
																		ErrorText = jobQueueFullException.Limit.ToString()
																	},
					LicenseLockUsedException licenseLockUsedException => new CoreError
																			{
																				ResultCode = ex.ErrorCode,
																				Id = licenseLockUsedException.LockId,
																				Token = licenseLockUsedException.LicenseToken,
																				OwnedToken = licenseLockUsedException.OwnerLicenseToken,
																				Owner = licenseLockUsedException.OwnerProcessId != null
																						? new OwnerCardMsg(licenseLockUsedException.OwnerHost, licenseLockUsedException.OwnerProcessId, licenseLockUsedException.OwnerProcessName,
																											licenseLockUsedException.OwnerId, (OWNER_TYPE)licenseLockUsedException.OwnerType.GetValueOrDefault(),
																											licenseLockUsedException.OwnerAlias)
																						: null
																			},
					ServiceDisabledException serviceDisabledException => new CoreError
																		{
																			ResultCode = ex.ErrorCode,
																			Id = serviceDisabledException.ServiceName,
																			ErrorText = serviceDisabledException.Reason
																		},
					_ => new CoreError { ResultCode = ex.ErrorCode, ErrorText = ex.Message }
				};
	}

	/// <summary>
	/// Convert CoreError instance to corresponding exception.
	/// </summary>
	/// <param name="error">CoreError instance</param>
	/// <returns>Instance inherited from Exception class. The exact exception type defined by content of the error.</returns>
	public static Exception ToException(this CoreError error)
	{
		// A null message yields an ApplicationException that is returned, not thrown, so callers
		// always receive an exception to throw.
		if (error == null)
			return new ApplicationException("Unexpected core result.");

		// Each arm reverses the slot packing done by the ToCoreError overloads. For example, a
		// JobQueueFull error with ObjectName set to a JobTypeEnum name and ErrorText "10" becomes
		// JobQueueFullException with Limit 10, while a null ErrorText gives -1. Enum.Parse throws
		// if ObjectName is null or is not an enum name. An Ok code is treated as unexpected and
		// yields ApplicationException. For LicenseLockUsed, a missing Owner makes every owner
		// argument null. An unrecognised code yields a returned ArgumentOutOfRangeException that
		// names the code.
		return error.ResultCode switch
				{
					CALL_RESULT.Ok => new ApplicationException("Unexpected core OK result."),
					CALL_RESULT.WrongOwnerState => new InappropriateOwnerStateException(error.Id, error.ErrorText, (OwnerStateEnum)error.State),
					CALL_RESULT.WrongLicenseState => new InappropriateLicenseStateException(Enum.Parse<LicenseTypeEnum>(error.ObjectName), (LicenseStateEnum)error.State,
																							error.Id, error.ErrorText),
					CALL_RESULT.NotOwned => new NotOwnedMutexException(error.ErrorText),
					CALL_RESULT.OwnerRemoved => new OwnerRemovedException(error.Id, (OwnerStateEnum)error.State),
					CALL_RESULT.RequirementsNotMet => new NonComplianceWithRequirementsException(error.ErrorText),
					CALL_RESULT.Timeout => new TimeoutException(error.ErrorText),
					CALL_RESULT.ServiceDisabled => new ServiceDisabledException(error.Id, error.ErrorText),
					CALL_RESULT.UnknownToken => new UnknownTokenException(error.ObjectName, error.ErrorText, error.Token),
					CALL_RESULT.Cancelled => new OperationCanceledException(error.ErrorText),
					CALL_RESULT.OwnerDuplicate => new DuplicateOwnerTokenException(),
					CALL_RESULT.JobAlreadyProcessing
						=> new AlreadyProcessingJobException(Enum.Parse<JobTypeEnum>(error.ObjectName), error.Id,
															string.IsNullOrEmpty(error.ErrorText)
																? null
																: DateTime.ParseExact(error.ErrorText, "O", CultureInfo.InvariantCulture)),
					CALL_RESULT.JobAlreadyInQueue => new JobAlreadyInQueueException(Enum.Parse<JobTypeEnum>(error.ObjectName), error.Id),
					CALL_RESULT.JobPriorityIncreased => new JobPriorityIncreaseException(Enum.Parse<JobTypeEnum>(error.ObjectName), error.Id),
					CALL_RESULT.JobQueueFull => new JobQueueFullException(Enum.Parse<JobTypeEnum>(error.ObjectName), error.ErrorText == null ? -1 : int.Parse(error.ErrorText)),
		            CALL_RESULT.LicenseLockUsed => new LicenseLockUsedException(error.Id, error.Token, error.OwnedToken, error.Owner?.Machine,
                                                    error.Owner?.ProcessId, error.Owner?.ProcessName, error.Owner?.OwnerId,
                                                    error.Owner?.OwnerType is { } t ? (OwnerTypeEnum?)t : null, error.Owner?.OwnerAlias),
					CALL_RESULT.InternalError => new InternalControlCoreServerException(error.ErrorText),
					_ => new ArgumentOutOfRangeException(nameof(error), $"ToException: Unknown CoreError.ResultCode {error.ResultCode}")
				};
	}
}
