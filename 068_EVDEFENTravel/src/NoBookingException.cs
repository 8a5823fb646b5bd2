/*
 * Exception type with an optional message and no extra data.
 */
using System;

namespace EVDEFEN.Travel
{
	public class NoBookingException : ApplicationException
	{
		public NoBookingException()
		{
		}
		
		public NoBookingException(string message) 
            : base(message)
		{
		}
	}
}
