/*
 * Exposes an IQueryable to the grid as a data source. Initialize reads the query's element type
 * and members, which then back the field accessors, the Data indexers and CreateElement. Load runs
 * the query, sorted through Module1.ApplyOrderBy when sort info is given, copies the rows into a
 * new List<T>, caches their count and raises DataLoaded. Adds, updates and deletes do not touch
 * the query: they go to the session Module1.GetQueryableSession returns for the native source,
 * through Save, SaveOrUpdate and Delete. GetRecordCount loads once on demand, and CurrentElement
 * raises ActiveRecordChanging before each change and ActiveRecordChanged after it.
 */
using Quanedex.ProCommon.DataSources;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 60)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct CProGridNetSourceQueryable
{
    public class SourceUtils : IProGridNetSourceUtils
    {
        /// <summary>
        /// The unsorted base query. Load sorts a local copy of the reference, so this field is
        /// never replaced.
        /// </summary>
        private global::System.Linq.IQueryable _query;
        private global::System.Type _elementType;
        private global::System.Collections.Generic.List<CGXNetMemberInfo> _elementTypeMembers;
        private global::System.Collections.Generic.Dictionary<string, CGXNetMemberInfo>
            _elementTypeMembersByName;
        /// <summary>
        /// The native source, passed both to ApplyOrderBy and to GetQueryableSession.
        /// </summary>
        private CProGridNetSourceQueryable* m_pSource;
        /// <summary>
        /// Row count from the most recent Load; -1 means no Load has run yet.
        /// </summary>
        private int _recordCount;
        private object _currentElement;
        private global::System.EventHandler<DataLoadedEventArgs> _dataLoaded;
        private global::System.EventHandler<ActiveRecordChangedEventArgs> _activeRecordChanging;
        private global::System.EventHandler<ActiveRecordChangedEventArgs> _activeRecordChanged;

        public unsafe SourceUtils(global::System.IntPtr pSource, global::System.Linq.IQueryable query)
        {
            m_pSource = (CProGridNetSourceQueryable*) pSource.ToPointer();
            // -1 marks the count as unknown, so the first GetRecordCount triggers a Load.
            _recordCount = -1;
            _query = query;
        }
        public virtual unsafe void Initialize()
        {
            var memberInfo = default(CGXNetMemberInfo);
            IGXNetListUtils listUtils = new CGXNetListUtilsBase(0);
            // The query supplies its element type directly; there is no list to inspect.
            _elementType = _query.ElementType;
            _elementTypeMembers = listUtils.DetermineElementTypeMembers(_query.ElementType);
            // Name lookups ignore case, so members whose names differ only in case make Add throw
            // below.
            _elementTypeMembersByName = new global::System.Collections.Generic.Dictionary<string,
                CGXNetMemberInfo>(global::System.StringComparer.OrdinalIgnoreCase);
            var enumerator = _elementTypeMembers.GetEnumerator();
            // Has the same effect as a foreach over the member list: each member is added under
            // its name, and an empty member list leaves the map empty.
            if (enumerator.MoveNext())
            {
                do
                {
                    memberInfo = enumerator.Current;
                    _elementTypeMembersByName.Add(memberInfo.Name, memberInfo);
                } while (enumerator.MoveNext());
            }
        }
        public virtual object CreateElement()
        {
            // Needs a public parameterless constructor; the object exists only in memory until
            // AddElements passes it to the session.
            return global::System.Activator.CreateInstance(_elementType);
        }
        public virtual unsafe void AddElements(params object[] elements)
        {
            int index;
            // The session is fetched even when the array is empty, so an empty call still reaches
            // GetQueryableSession but saves nothing.
            var session = Module1.GetQueryableSession(m_pSource);
            index = 0;
            if (0 < elements.Length)
            {
                do
                {
                    // Elements go to the session's Save in array order. The cached record count
                    // does not change here; only the next Load updates it.
                    session.Save(elements[index]);
                    index++;
                } while (index < elements.Length);
            }
        }
        public virtual unsafe global::System.Collections.IList Load(global::System.Collections.Generic.List<CProGridNetSourceSortInfo> sortInfo)
        {
            global::System.Collections.IList result;
            // Working on a local variable keeps the stored query unsorted for later loads.
            var query = _query;
            if (sortInfo != null)
            {
                // Without sort info the rows come back in whatever order the query yields them.
                query = Module1.ApplyOrderBy(((CProGridNetSource*) m_pSource), query, sortInfo);
            }
            global::System.Collections.IEnumerator enumerator;
            System.IDisposable disposable;
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = query.ElementType;
            // Builds a List<T> typed by the query's element type.
            result = (global::System.Collections.IList) global::System.Activator.CreateInstance(
                typeof (global::System.Collections.Generic.List<>).GetGenericTypeDefinition().MakeGenericType(typeArguments));
            // Enumerating the IQueryable runs it through its provider, so every Load executes the
            // query again rather than reusing earlier rows.
            enumerator = query.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    result.Add(item);
                }
            }
            finally
            {
                // Disposes the enumerator even when reading a row throws; in that case the count
                // update and DataLoaded below are skipped.
                disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Caching only after the full copy means a failed enumeration leaves the previous
            // count. A query returning 12 rows makes GetRecordCount return 12 until the next Load.
            _recordCount = result.Count;
            // Handlers get the very list that is returned to the caller.
            raise_DataLoaded(this, new DataLoadedEventArgs(result));
            return result;
        }
        public virtual unsafe void UpdateElements(params object[] elements)
        {
            int index;
            // As in AddElements, the session is obtained before the length check, and each element
            // then goes to SaveOrUpdate in array order.
            var session = Module1.GetQueryableSession(m_pSource);
            index = 0;
            if (0 < elements.Length)
            {
                do
                {
                    session.SaveOrUpdate(elements[index]);
                    index++;
                } while (index < elements.Length);
            }
        }
        public virtual unsafe void DeleteElements(params object[] elements)
        {
            int index;
            // Elements go to the session's Delete one by one in array order; rows already copied
            // into a list by Load stay in that list.
            var session = Module1.GetQueryableSession(m_pSource);
            index = 0;
            if (0 < elements.Length)
            {
                do
                {
                    session.Delete(elements[index]);
                    index++;
                } while (index < elements.Length);
            }
        }
        public virtual int GetFieldCount()
        {
            return _elementTypeMembers.Count;
        }
        public virtual string GetFieldName(int index)
        {
            return _elementTypeMembers[index].Name;
        }
        public virtual global::System.Type GetFieldType(string name)
        {
            return _elementTypeMembersByName[name].NonNullableMemberType;
        }
        public virtual global::System.Type GetFieldType(int index)
        {
            return _elementTypeMembers[index].NonNullableMemberType;
        }
        public virtual int GetRecordCount()
        {
            // Only a call made before any Load pays for a full unsorted Load, which also raises
            // DataLoaded. Later calls return the cached count, even after adds or deletes.
            if (_recordCount == -1)
            {
                Load(null);
            }
            return _recordCount;
        }
        [global::System.Runtime.CompilerServices.IndexerName("Data")]
        public virtual object this[object element, string name]
        {
            get
            {
                // The element must be of the query's element type; the member is found by name,
                // ignoring case.
                return _elementTypeMembersByName[name].GetValue(element);
            }
            set
            {
                _elementTypeMembersByName[name].SetValue(element, value);
            }
        }
        [System.Runtime.CompilerServices.IndexerName("Data")]
        public virtual object this[object element, int index]
        {
            get
            {
                // Same access by position in the member order that GetFieldName reports.
                return _elementTypeMembers[index].GetValue(element);
            }
            set
            {
                _elementTypeMembers[index].SetValue(element, value);
            }
        }
        // The interface calls the Data indexers by their accessors.
        object IProGridNetSourceUtils.get_Data(object element, int index) => this[element, index];
        object IProGridNetSourceUtils.get_Data(object element, string name) => this[element, name];
        void IProGridNetSourceUtils.set_Data(object element, int index, object value) => this[element, index] = value;
        void IProGridNetSourceUtils.set_Data(object element, string name, object value) => this[element, name] = value;
        public virtual object CurrentElement
        {
            get
            {
                return _currentElement;
            }
            set
            {
                // The old value is kept so that both events carry the same (previous, value) pair.
                var previous = _currentElement;
                // Raised before the store, so Changing handlers still see the old CurrentElement,
                // and a throwing handler leaves it unchanged. Setting the same object again still
                // raises both events.
                raise_ActiveRecordChanging(this, new ActiveRecordChangedEventArgs(previous, value));
                _currentElement = value;
                raise_ActiveRecordChanged(this, new ActiveRecordChangedEventArgs(previous, value));
            }
        }
        public virtual event global::System.EventHandler<DataLoadedEventArgs> DataLoaded
        {
            // Synchronized on an instance accessor locks this object while the delegate is
            // combined or removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
            {
                _dataLoaded = (global::System.EventHandler<DataLoadedEventArgs>) global::System.Delegate.Combine(_dataLoaded, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
            {
                _dataLoaded = (global::System.EventHandler<DataLoadedEventArgs>) global::System.Delegate.Remove(_dataLoaded, value);
            }
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_DataLoaded(object value0, DataLoadedEventArgs value1)
        {
            // Copying the field first keeps a concurrent unsubscribe from nulling the delegate
            // between the check and the call.
            global::System.EventHandler<DataLoadedEventArgs> handler = _dataLoaded;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        public virtual event global::System.EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
            {
                _activeRecordChanging = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Combine(_activeRecordChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
            {
                _activeRecordChanging = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Remove(_activeRecordChanging, value);
            }
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_ActiveRecordChanging(object value0, ActiveRecordChangedEventArgs value1)
        {
            // Same copy-then-check pattern as raise_DataLoaded.
            global::System.EventHandler<ActiveRecordChangedEventArgs> handler = _activeRecordChanging;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        public virtual event global::System.EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
            {
                _activeRecordChanged = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Combine(_activeRecordChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
            {
                _activeRecordChanged = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Remove(_activeRecordChanged, value);
            }
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_ActiveRecordChanged(object value0, ActiveRecordChangedEventArgs value1)
        {
            // Same copy-then-check pattern as raise_DataLoaded.
            global::System.EventHandler<ActiveRecordChangedEventArgs> handler = _activeRecordChanged;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
    }
}
