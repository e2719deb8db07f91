/*
 * Exposes an in-memory IList to the grid as a data source. Initialize reads the list's element
 * type and members once, and the field accessors, the Data indexers and CreateElement then work
 * through that cached member list and a case-insensitive name map. Load copies the list into a
 * fresh List<T>, sorted through Module1.ApplyOrderBy when sort info is given, and reports the copy
 * through DataLoaded. AddElements and DeleteElements change the wrapped list directly, while
 * UpdateElements and Flush do nothing. Setting CurrentElement raises ActiveRecordChanging before
 * the change and ActiveRecordChanged after it.
 */
using Quanedex.ProCommon.DataSources;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=56)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct CProGridNetSourceList
{
    public class SourceUtils : IProGridNetSourceUtils
    {
        /// <summary>
        /// The wrapped list itself: AddElements and DeleteElements change it, and GetRecordCount
        /// reads its live count.
        /// </summary>
        private global::System.Collections.IList _list;
        private global::System.Type _elementType;
        /// <summary>
        /// Members in the order DetermineElementTypeMembers returns them. Every int field index is
        /// a position in this list, and it stays null until Initialize runs.
        /// </summary>
        private global::System.Collections.Generic.List<CGXNetMemberInfo> _elementTypeMembers;
        private global::System.Collections.Generic.Dictionary<string, CGXNetMemberInfo> _elementTypeMembersByName;
        /// <summary>
        /// The native source this object serves; Load passes it to Module1.ApplyOrderBy as a
        /// CProGridNetSource pointer.
        /// </summary>
        private CProGridNetSourceList* m_pSource;
        private object _currentElement;
        private global::System.EventHandler<DataLoadedEventArgs> _dataLoaded;
        private global::System.EventHandler<ActiveRecordChangedEventArgs> _activeRecordChanging;
        private global::System.EventHandler<ActiveRecordChangedEventArgs> _activeRecordChanged;
        public unsafe SourceUtils(global::System.IntPtr pSource, global::System.Collections.IList list)
        {
            // The IntPtr is only reinterpreted here; it is first used when Load applies sorting.
            m_pSource = (CProGridNetSourceList*) pSource.ToPointer();
            _list = list;
        }
        /// <summary>
        /// Gathers the list's element type (the one Load copies into) and its members, as the query
        /// source does; CreateElement and the field accessors rely on them.
        /// </summary>
        public virtual void Initialize()
        {
            IGXNetListUtils listUtils = new CGXNetListUtilsBase(0);
            // AsQueryable finds the IEnumerable<T> the list implements, so for a List<Customer>
            // the element type is Customer, which is the type CreateElement instantiates.
            _elementType = global::System.Linq.Queryable.AsQueryable(_list).ElementType;
            _elementTypeMembers = listUtils.DetermineElementTypeMembers(_elementType);
            // Lookups by name ignore case, so GetFieldType("name") and the Data indexer find a
            // member called Name. Two members whose names differ only in case make Add throw
            // below.
            _elementTypeMembersByName = new global::System.Collections.Generic.Dictionary<string, CGXNetMemberInfo>(global::System.StringComparer.OrdinalIgnoreCase);
            foreach (var memberInfo in _elementTypeMembers)
            {
                _elementTypeMembersByName.Add(memberInfo.Name, memberInfo);
            }
        }
        public virtual object CreateElement()
        {
            // Activator.CreateInstance needs a public parameterless constructor on the element
            // type. The new object is not in the list until it is passed to AddElements.
            return global::System.Activator.CreateInstance(_elementType);
        }
        public virtual void AddElements(params object[] elements)
        {
            var index = 0;
            // With an empty array the guard skips the loop; otherwise elements are appended in
            // array order, so AddElements(a, b) leaves a and b as the last two items.
            if (0 < elements.Length)
            {
                do
                {
                    _list.Add(elements[index]);
                    index++;
                } while (index < elements.Length);
            }
        }
        public virtual unsafe global::System.Collections.IList Load(global::System.Collections.Generic.List<CProGridNetSourceSortInfo> sortInfo)
        {
            // Each Load starts from a fresh queryable over the wrapped list, so sorting never
            // reorders _list itself.
            var query = global::System.Linq.Queryable.AsQueryable(_list);
            if (sortInfo != null)
            {
                // Without sort info the rows keep the list's own order.
                query = Module1.ApplyOrderBy(((CProGridNetSource*) m_pSource), query, sortInfo);
            }
            global::System.Collections.IEnumerator enumerator;
            global::System.Collections.IList result;
            System.IDisposable disposable;
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = query.ElementType;
            // Builds a List<T> whose T is the query's element type, so the returned list is typed
            // like the source rows. GetGenericTypeDefinition on List<> returns List<> itself.
            result = (global::System.Collections.IList) global::System.Activator.CreateInstance(typeof (global::System.Collections.Generic.List<>).GetGenericTypeDefinition().MakeGenericType(typeArguments));
            // The copy is a snapshot: items added or removed later through AddElements or
            // DeleteElements do not appear in it until the next Load.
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
                // Runs even when enumeration or an Add throws, so a disposable enumerator is
                // released either way.
                disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Handlers receive the same list instance that Load returns, after every row has been
            // copied. An empty source still raises the event, with an empty list.
            raise_DataLoaded(this, new DataLoadedEventArgs(result));
            return result;
        }
        /// <summary>
        /// Does nothing with its arguments; values written through the Data indexers land on the
        /// element objects themselves.
        /// </summary>
        public virtual void UpdateElements(params object[] elements)
        {
        }
        public virtual void DeleteElements(params object[] elements)
        {
            var index = 0;
            if (0 < elements.Length)
            {
                do
                {
                    // IList.Remove drops only the first matching item and ignores an element that
                    // is not in the list, so a duplicate loses one copy per call.
                    _list.Remove(elements[index]);
                    index++;
                } while (index < elements.Length);
            }
        }
        public virtual int GetFieldCount()
        {
            // Reads the cached member list, so it depends on Initialize having run.
            return _elementTypeMembers.Count;
        }
        public virtual string GetFieldName(int index)
        {
            // Valid indexes run from 0 to GetFieldCount() - 1 in member order; any other index
            // throws from the list indexer.
            return _elementTypeMembers[index].Name;
        }
        public virtual global::System.Type GetFieldType(string name)
        {
            // An unknown name throws KeyNotFoundException. The result is the member's
            // NonNullableMemberType, not its declared type.
            return _elementTypeMembersByName[name].NonNullableMemberType;
        }
        public virtual global::System.Type GetFieldType(int index)
        {
            return _elementTypeMembers[index].NonNullableMemberType;
        }
        public virtual int GetRecordCount()
        {
            // Counts the live list, not the last list Load returned.
            return _list.Count;
        }
        [global::System.Runtime.CompilerServices.IndexerName("Data")]
        public virtual object this[object element, string name]
        {
            get
            {
                // The element must be of the type whose members Initialize gathered; GetValue
                // reads the named member from it.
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
                // Same access by position, so index 0 is the first name GetFieldName reports.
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
        public virtual void Flush()
        {
        }
        public virtual object CurrentElement
        {
            get
            {
                return _currentElement;
            }
            set
            {
                // The old value is kept so that both events get the same (previous, value) pair.
                var previous = _currentElement;
                // Raised before the store, so Changing handlers still read the old CurrentElement,
                // and if one of them throws the field stays unchanged. Setting the same object
                // again still raises both events.
                raise_ActiveRecordChanging(this, new ActiveRecordChangedEventArgs(previous, value));
                _currentElement = value;
                raise_ActiveRecordChanged(this, new ActiveRecordChangedEventArgs(previous, value));
            }
        }
        public virtual event global::System.EventHandler<DataLoadedEventArgs> DataLoaded
        {
            // Synchronized on an instance accessor locks this object, so concurrent subscribe and
            // unsubscribe calls cannot lose each other's delegates.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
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
            // Copying the field first means that a handler removed on another thread after the
            // null check cannot turn this call into a null invocation.
            global::System.EventHandler<DataLoadedEventArgs> handler = _dataLoaded;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }
        public virtual event global::System.EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanging
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
            {
                _activeRecordChanging = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Combine(_activeRecordChanging, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
            {
                _activeRecordChanging = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Remove(_activeRecordChanging, value);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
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
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
            {
                _activeRecordChanged = (global::System.EventHandler<ActiveRecordChangedEventArgs>) global::System.Delegate.Combine(_activeRecordChanged, value);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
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
