using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Keyed memory of one work item, kept between runs in the WorkItemMemory table (one
    /// <see cref="WorkItemMemoryCell"/> per key). Cells are read on first use; changes stay in
    /// memory until <see cref="Save"/> or <see cref="SaveAsync"/>, where a null value deletes the
    /// cell. Values observed during a run (<see cref="FillDataIfAbsent"/>) are kept apart and become
    /// the stored "previous" values only when the run ends (<see cref="StorePreviousDataAsync"/>),
    /// so <see cref="GetPreviousData{T}"/> always answers with what the last run saw.
    /// </summary>
    public class WorkItemMemory
    {
        private readonly WorkItem _owner;
        private Dictionary<string, WorkItemMemoryCell>? _cells;
        private readonly HashSet<string> _changed = new();
        private readonly Dictionary<string, object?> _observed = new();

        public WorkItemMemory(WorkItem owner)
        {
            _owner = owner;
        }

        private Dictionary<string, WorkItemMemoryCell> Cells(DataContext context)
        {
            if (_cells != null) return _cells;

            var cells = new Dictionary<string, WorkItemMemoryCell>();
            foreach (var cell in ObjectFabric.SearchObjects<WorkItemMemoryCell>(
                         [new BackendParameter(nameof(WorkItemMemoryCell.WorkItemId), _owner.GuidId)], context, true))
            {
                cells[cell.CellKey] = cell;
            }

            return _cells = cells;
        }

        /// <summary>
        /// The value kept under the key, including a change not saved yet; default when there is none.
        /// </summary>
        public T GetData<T>(DataContext context, string key)
        {
            return Cells(context).TryGetValue(key, out var cell) && cell.DataJson != null ? cell.GetData<T>() : default;
        }

        /// <summary>
        /// The value stored by the last finished run, to compare the current one with; default when
        /// nothing is stored yet.
        /// </summary>
        public T GetPreviousData<T>(DataContext context, string key) => GetData<T>(context, key);

        /// <summary>
        /// Stores the value under the key; null removes the key on the next save.
        /// </summary>
        public void SetData(DataContext context, string key, object? data)
        {
            var cells = Cells(context);
            if (!cells.TryGetValue(key, out var cell))
            {
                if (data == null) return;
                cells[key] = cell = new WorkItemMemoryCell(_owner.GuidId, key, data);
            }
            else
            {
                cell.SetData(data);
            }

            _changed.Add(key);
        }

        /// <summary>
        /// Notes the value seen in this run; the first value noted for a key in a run wins. It is
        /// stored as the previous value when the run ends.
        /// </summary>
        public void FillDataIfAbsent(DataContext context, string key, object? data)
        {
            _observed.TryAdd(key, data);
        }

        /// <summary>
        /// Makes the values noted in this run the stored previous values and saves them.
        /// </summary>
        public async Task StorePreviousDataAsync(DataContext context, CancellationToken ct = default)
        {
            foreach (var (key, value) in _observed)
                SetData(context, key, value);
            _observed.Clear();
            await SaveAsync(context, ct).ConfigureAwait(false);
        }

        public void Save(DataContext context)
        {
            if (_cells == null || _changed.Count == 0) return;

            foreach (var key in _changed)
            {
                if (!_cells.TryGetValue(key, out var cell)) continue;
                if (cell.DataJson == null)
                {
                    ObjectFabric.DeleteObject(typeof(WorkItemMemoryCell), cell.Id, context);
                    _cells.Remove(key);
                }
                else
                {
                    cell.Save(context, true);
                }
            }

            _changed.Clear();
        }

        public async Task SaveAsync(DataContext context, CancellationToken ct = default)
        {
            if (_cells == null || _changed.Count == 0) return;

            foreach (var key in _changed)
            {
                if (!_cells.TryGetValue(key, out var cell)) continue;
                if (cell.DataJson == null)
                {
                    await ObjectFabric.DeleteObjectAsync(typeof(WorkItemMemoryCell), cell.Id, context, ct).ConfigureAwait(false);
                    _cells.Remove(key);
                }
                else
                {
                    await cell.SaveAsync(context, true, ct).ConfigureAwait(false);
                }
            }

            _changed.Clear();
        }
    }
}
