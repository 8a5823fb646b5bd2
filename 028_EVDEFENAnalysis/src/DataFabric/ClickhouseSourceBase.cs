/*
 * Adds a table name to the ClickHouse base. From defaults to that table, and subclasses may
 * replace it.
 */
using ClickHouse.Ado;

using JetBrains.Annotations;

namespace EVDEFEN.Analysis.DataFabric
{
  public abstract class ClickhouseSourceBase : ClickhouseSimpleSourceBase
  {
    protected ClickhouseSourceBase(ClickHouseConnection connection) : base(connection) { }

    protected abstract string TableName { get; }

    protected virtual string From => TableName;
  }
}
