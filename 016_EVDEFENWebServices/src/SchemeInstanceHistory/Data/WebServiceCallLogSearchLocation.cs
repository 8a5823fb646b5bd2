/*
 * Flags that choose which call log parts to search, combining the Function, Request and Response
 * bits.
 */
using System;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data;

[Flags]
public enum WebServiceCallLogSearchLocation
{
	None = 0,
	Function = 1,
	Request = 2,
	Response = 4
}
