/*
 * Defines a read-only contract exposing an array of incident ids and one scheme instance id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

using Newtonsoft.Json.Linq;

namespace EVDEFEN.Guard.Base
{
		#region states
		public interface IRequestRunNowArgs
		{
			long[] IncidentIds { get; }
			Guid SchemeInstanceId { get; }
		}
		#endregion
}
