using System;
using BelbeRix.Similar;
using BrivoLio;


namespace EVDEFEN.Processor
{
	/// <summary>
	/// Values are assigned implicitly from 0 in declared order, so inserting a member shifts the
	/// numbers of every member after it.
	/// </summary>
	public enum CompareOperationEnum
	{
		GT,
		GE,
		LT,
		LE,
		EQ,
		NEQ
	}

	/// <summary>
	/// NoCheck is first, so default(TimeCompareOperationEnum) means no time comparison.
	/// </summary>
	public enum TimeCompareOperationEnum
	{
		NoCheck,
		Later,
		Earlier,
		Today
	}

	public enum BeforeAfterCompareOperationEnum
	{
		Later,
		Earlier
	}

	/// <summary>
	/// Flags combine by bitwise OR, e.g. Name | Email = 9; each new member needs the next power of
	/// two, which after History (8192) is 16384.
	/// </summary>
	[Flags]
	public enum DestroyedElementEnum
	{
		None = 0,
		Name = 1,
		Address = 2,
		PhoneNumbers = 4,
		Email = 8,
		DoB = 16,
		Passport = 32,
		RedressNumber = 64,
		SsrDocs = 128,
		SsrCtce = 256,
		SsrCtcm = 512,
		SsrCtc = 1024,
		CCardNo = 2048,
		CCardExpDate = 4096,
		History = 8192
	}

	public delegate bool? BeforeConditionCheckDelegate(Condition condition, WorkItem item, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions);

	/// <summary>
	/// Backed by a byte, with Exception at 255 apart from the sequential states. StartSchemeAction
	/// allows a restart only from Finished, FatalError, Exception, Paused or Completed.
	/// </summary>
	public enum WorkItemStateEnum: byte
	{
		Unknown = 0,
		Running = 1,
		Paused = 2,
		Completed = 3,
		Finished = 4,
		FatalError = 5,
		Loading = 6,
		Disabled = 7,

		Exception = 255
	}

	public interface IProcessingItem
	{
		string ProcessingItemName { get; }
	}

	public interface ICondition : ISimilarity
	{
		Guid Id { get; set; }

		/// <summary>
		/// Represents a user-friendly display name or label for the object.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Gets the name of the block containing the condition.
		/// </summary>
		/// <value>
		/// The name of the block containing the condition.
		/// </value>
		string NameOfBlock { get; }

		/// <summary>
		/// Gets or sets the forced result of the check.
		/// </summary>
		/// <value>The forced result of the check.</value>
		Nullable<bool> ForcedResult { get; set; }

		/// <summary>
		/// Gets a brief description of the instance, explaining what it is checking.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Gets an array of tags associated with the current instance.
		/// </summary>
		/// <value>
		/// The array of tags.
		/// </value>
		string[] Tags { get; }

		/// <summary>
		/// Gets the inner conditions of this condition.
		/// </summary>
		System.Collections.Generic.IEnumerable<ICondition> InnerConditions { get; }

		/// <summary>
		/// Returns human-readable representation of the condition, substituting its check parameters into place of indicated in the checkItemName parameter.
		/// </summary>
		/// <param name="checkItemName">Name of parameter with check amount that shall be substituted into the condition title.</param>
		/// <returns>Human-readable representation of the condition.</returns>
		string CheckTitle(string checkItemName);

		System.Collections.Generic.IEnumerable<ICondition> GetPlainConditions();
	}
}
