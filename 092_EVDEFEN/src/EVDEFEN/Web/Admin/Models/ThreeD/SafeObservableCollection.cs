using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using BelbeRix;

namespace EVDEFEN.Web.Admin.Models.ThreeD
{
    /// <summary>
    /// A ObservableCollection that can be enumerated while being modified on a non-GUI thread.
    /// </summary>
    /// <remarks>
    /// ObservableCollection currently has the following thread safety
    /// limitations:
    ///
    /// 1) You can't enumerate it on a background thread, as any changes made on
    /// another thread may corrupt your enumeration and throw the
    /// "Collection was modified" exception
    ///
    /// 2) The CollectionChanged event is not thread-safe and should not be raised
    /// on non-GUI threads. No matter how you look at it, the semantics of the
    /// collection change put into The Queue should determine the semantics of the
    /// state of the collection, and this means that we should not allow other
    /// messages to be processed by the GUI thread until the first event is done being
    /// handled.
    /// </remarks>
    /// <example>
    /// <code>
    /// public SafeObservableCollection&lt;MyObject&gt; ViewObjects { get; private set; }
    /// 
    /// // in constructor
    /// ViewObjects = new SafeObservableCollection&lt;MyObject&gt;();
    /// 
    /// // add object to collection on non-GUI thread
    /// ViewObjects.Add(someObject);
    /// 
    /// // remove all
    /// ViewObjects.Clear();
    /// 
    /// // get count of collection in any thread
    /// int count = ViewObjects.Count;
    ///
    /// </code>
    /// </example>
    public class SafeObservableCollection<T> : IReadOnlyCollection<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Mutated only under the writer lock; readers never enumerate it directly, only the
        /// snapshot copied from it.
        /// </summary>
        private readonly List<T> _items;              // main list of items
        /// <summary>
        /// Rebuilt lazily on the next read after any change, so enumerating it never sees a
        /// concurrent modification.
        /// </summary>
        private volatile ReadOnlyCollection<T> _snapshot; // snapshot of main list

        /// <summary>
        /// Starts true so the first read builds a snapshot; every mutation sets it back to true.
        /// </summary>
        private volatile Boolean _needNewSnapshot = true;

        private readonly ReaderWriterLock _snapshotLock = new ReaderWriterLock();

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        
        #region Constructors

        /// <summary>
        /// Items are cast to T one by one, so an element of another type throws
        /// InvalidCastException here. Null gives an empty collection.
        /// </summary>
        public SafeObservableCollection(IEnumerable<Object> items = null)
        {
            _items = items == null ? new List<T>() : items.Select(x => (T)x).ToList();
        }

        #endregion

        // returns a quick thread safe snapshot of the collection
        private ReadOnlyCollection<T> Snapshot()
        {
            _snapshotLock.AcquireReaderLock(Timeout.InfiniteTimeSpan);
            try
            {
                if (!_needNewSnapshot && _snapshot != null)
                    return _snapshot;

                LockCookie cookie = _snapshotLock.UpgradeToWriterLock(Timeout.InfiniteTimeSpan);
                try
                {
                    _snapshot = new ReadOnlyCollection<T>(_items.ToArray());
                    _needNewSnapshot = false;
                    return _snapshot;
                }
                finally
                {
                    // Downgrading restores the reader lock, so the outer finally can release it as
                    // a reader.
                    _snapshotLock.DowngradeFromWriterLock(ref cookie);
                }
            }
            finally
            {
                _snapshotLock.ReleaseReaderLock();
            }
        }

        #region IEnumerable members

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates a frozen copy, so items added or removed during enumeration are not seen
            // and cause no exception.
            return Snapshot().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region IReadOnlyCollection members

        public int Count
        {
            get
            {
                // Reading Count may rebuild the whole snapshot, which costs O(n) after each
                // change.
                return Snapshot().Count;
            }
        }

        #endregion

        #region internal implementation of add/remove/clear
        internal void Clear()
        {
            _snapshotLock.AcquireWriterLock(Timeout.InfiniteTimeSpan);
            try
            {
                _items.Clear();
                _needNewSnapshot = true;
            }
            finally
            {
                _snapshotLock.ReleaseWriterLock();
            }

            // Events are raised after the lock is released, so handlers can read the collection
            // without deadlocking. A handler may therefore see later changes too.
            OnCountPropertyChanged();
            OnCollectionReset();
        }

        internal void Add(T item)
        {
            Int32 index;

            _snapshotLock.AcquireWriterLock(Timeout.InfiniteTimeSpan);
            try
            {
                // The index is captured inside the lock, so it matches the position where this
                // item was actually added.
                index = _items.Count;
                _items.Add(item);
                _needNewSnapshot = true;
            }
            finally
            {
                _snapshotLock.ReleaseWriterLock();
            }

            OnCountPropertyChanged();
            OnCollectionChanged(NotifyCollectionChangedAction.Add, item, index);
        }

        /// <summary>
        /// Ensures the item is not added twice to the same collection.
        /// </summary>
        internal T TryAdd(T item)
        {
            // Stays -1 when an equal item already exists, so no change events are raised for a
            // duplicate.
            int index = -1;
            T itemOfCollection;

            _snapshotLock.AcquireWriterLock(Timeout.InfiniteTimeSpan);
            try
            {
                itemOfCollection = _items.Find(x => EqualityComparer<T>.Default.Equals(x, item));
                // For a value-type T this is never null; the default value is returned as "found"
                // whenever nothing matches.
                if (itemOfCollection != null)
                {
                    return itemOfCollection;
                }

                index = _items.Count;
                _items.Add(item);
                _needNewSnapshot = true;
            }
            finally
            {
                _snapshotLock.ReleaseWriterLock();
            }

            if (index >= 0)
            {
                OnCountPropertyChanged();
                OnCollectionChanged(NotifyCollectionChangedAction.Add, item, index);
            }

            return item;
        }

        internal Boolean Remove(T item)
        {
            Int32 index;

            _snapshotLock.AcquireWriterLock(Timeout.InfiniteTimeSpan);
            try
            {
                index = _items.IndexOf(item);
                // IndexOf and Remove both use default equality, so the first equal item is removed
                // and its index is reported.
                if (index < 0 || !_items.Remove(item))
                    return false;
            }
            finally
            {
                _snapshotLock.ReleaseWriterLock();
            }

            OnCountPropertyChanged();
            OnCollectionChanged(NotifyCollectionChangedAction.Remove, item, index);
            return true;
        }
        #endregion
        #region ObservableCollection implementation

        public event NotifyCollectionChangedEventHandler CollectionChanged;
            
        public event PropertyChangedEventHandler PropertyChanged;
        
        private void OnCountPropertyChanged() => OnPropertyChanged(EventArgsCache.CountPropertyChanged);

        private void OnCollectionChanged(NotifyCollectionChangedAction action, object item, Int32 index)
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null) 
                handler(this, new NotifyCollectionChangedEventArgs(action, item, index));
        }

        private void OnCollectionReset()
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
                handler(this, EventArgsCache.ResetCollectionChanged);
        }        
        #endregion
    }

    public class SafeObservableCollectionJsonConverter : JsonConverter
    {
        /// <summary>
        /// Each item is serialized to its own JSON string. The wrapper records only the short type
        /// name of the generic argument.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var collection = value as System.Collections.IEnumerable;

            if (collection == null)
                return;

            List<string> items = new List<string>();

            foreach (var item in collection)
            {
                items.Add(JsonHelper.ObjectToJson(item));
            }

            serializer.Serialize(writer, new Wrapper
            {
                ItemType = collection.GetType().GetGenericArguments()[0].Name,
                Items = items.ToArray()
            });
        }

        /// <summary>
        /// The item type is taken from the requested collection type, since the stored short name
        /// cannot be resolved by Type.GetType.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            var wrapper = serializer.Deserialize<Wrapper>(reader);
            var itemType = objectType.GetGenericArguments()[0];
            
            var items = new List<object>();
            foreach (var item in wrapper.Items)
            {
                items.Add(JsonHelper.JsonToObject(item, itemType));
            }

            // Looks for a constructor taking object[]. The returned value is null when no such
            // constructor exists.
            return typeof(SafeObservableCollection<>).MakeGenericType(itemType)
                .GetConstructor(new Type[] {typeof(object[])})?
                .Invoke(new object[] { items.ToArray() });
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType.IsGenericType
                && objectType.GetGenericTypeDefinition() == typeof(SafeObservableCollection<>);
        }

        private class Wrapper
        {
            public string ItemType { get; set; }

            public string[] Items { get; set; }
        }
    }

    /// <summary>
    /// Shared, immutable event args reused for every Count change and every reset.
    /// </summary>
    static class EventArgsCache
    {
            internal static readonly PropertyChangedEventArgs  CountPropertyChanged = new PropertyChangedEventArgs("Count");
            internal static readonly NotifyCollectionChangedEventArgs   ResetCollectionChanged = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
    }
}
