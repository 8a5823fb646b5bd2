/*
 * Application exception with no extra data, created empty or with a message.
 */
using System;

namespace EVDEFEN.Travel.Transfer
{
  public class IncompleteDataException : ApplicationException
  {
    public IncompleteDataException()
    {
    }

    public IncompleteDataException(string message) : base(message)
    {
    }
  }
}
