/*
 * Contract for obtaining four DataContext variants, named fast read, plain, refresh and GDS write,
 * each built from a business context name and a user name.
 */
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public interface IDataContextHelper
{
    DataContext GetFastReadDataContext(string businessContext, string userName);
    DataContext GetDataContext(string businessContext, string userName);
    DataContext GetRefreshDataContext(string businessContext, string userName);
    DataContext GetGdsWriteDataContext(string businessContext, string userName);
}
