/*
 * Combinable bit flags selecting incident and history processing for errors.
 */
using System;
using BelbeRix.Errors;

namespace BelbeRix.Errors
{
    [Flags]
    public enum SystemErrorProcessorEnum
    {
        None = 0,
        Incident = 1,
        History = 2,
    }
}
