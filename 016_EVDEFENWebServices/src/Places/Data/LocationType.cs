/*
 * Place kinds run from airport up to area, numbered one to six.
 */
namespace EVDEFEN.Web.Services.Places.Data;

public enum LocationType
{
	Airport = 1,
	City = 2,
	Country = 3,
	Continent = 4,
	Region = 5,
	Area = 6
}
