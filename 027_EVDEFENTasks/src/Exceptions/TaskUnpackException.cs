/*
 * Exception holding a message and an inner exception; JsonConstructor lets Json.NET rebuild it.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Tasks.Exceptions;

public class TaskUnpackException : ApplicationException
{
	[JsonConstructor]
	public TaskUnpackException(string errorMessage, Exception exception) : base(errorMessage, exception)
	{
	}
}
