/*
 * Adapts an in-memory IList as a grid source for IProGridNetSourceUtils callers. Initialize must
 * run before CreateElement or any field accessor, because it fills the element type and both
 * member tables. Load sorts through CProGridNetSource.ApplySorting with the stored source pointer,
 * copies the result into a new typed list and raises DataLoaded. Adds and deletes change the
 * wrapped list directly. The indexers read and write member values by position or by
 * case-insensitive name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Quanedex.ProCommon.DataSources;

internal struct CProGridNetSourceList
{
	public class SourceUtils : IProGridNetSourceUtils
	{
		#region Constants and Fields

		private IList _list;
		private Type _elementType;
		private List<CGXNetMemberInfo> _elementTypeMembers;
		private Dictionary<string, CGXNetMemberInfo> _elementTypeMembersByName;
		/// <summary>
		/// Pointer handed back only to ApplySorting in Load.
		/// </summary>
		private IntPtr _source;
		private object _currentElement;

		#endregion

		#region Constructors and Destructors

		public SourceUtils(IntPtr pSource, IList list)
		{
			_source = pSource;
			_list = list;
		}

		#endregion

		#region Events

		public virtual event EventHandler<DataLoadedEventArgs> DataLoaded;

		public virtual event EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanging;

		public virtual event EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanged;

		#endregion

		#region Public Methods

		/// <summary>
		/// Gathers the list's element type (the one Load copies into) and its members, as the query source does;
		/// CreateElement and the field accessors rely on them.
		/// </summary>
		public virtual void Initialize()
		{
			IGXNetListUtils listUtils = new CGXNetListUtilsBase(0);
			// AsQueryable takes the element type from the list's generic IEnumerable, so a
			// List<Person> yields Person.
			_elementType = _list.AsQueryable().ElementType;
			_elementTypeMembers = listUtils.DetermineElementTypeMembers(_elementType);
			// Names are matched case-insensitively, so "Name" and "name" find the same member, and
			// Add throws if two members differ only in case.
			_elementTypeMembersByName = new Dictionary<string, CGXNetMemberInfo>(StringComparer.OrdinalIgnoreCase);
			foreach (var memberInfo in _elementTypeMembers)
			{
				_elementTypeMembersByName.Add(memberInfo.Name, memberInfo);
			}
		}

		public virtual object CreateElement()
		{
			return Activator.CreateInstance(_elementType);
		}

		public virtual void AddElements(params object[] elements)
		{
			foreach (var element in elements)
			{
				_list.Add(element);
			}
		}

		public virtual IList Load(List<CProGridNetSourceSortInfo> sortInfo)
		{
			IQueryable query = _list.AsQueryable();
			if (sortInfo != null)
			{
				query = CProGridNetSource.ApplySorting(_source, query, sortInfo);
			}

			// The copy is typed by the query's element type, for example List<Person>. It holds
			// the same elements as the source, in sorted order when sortInfo is given and in list
			// order when it is null.
			var listType = typeof(List<>).MakeGenericType(query.ElementType);
			var result = (IList)Activator.CreateInstance(listType);
			foreach (var element in query)
			{
				result.Add(element);
			}

			// Handlers see the new list before Load returns it.
			OnDataLoaded(new DataLoadedEventArgs(result));
			return result;
		}

		public virtual void UpdateElements(params object[] elements)
		{
		}

		public virtual void DeleteElements(params object[] elements)
		{
			foreach (var element in elements)
			{
				_list.Remove(element);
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

		public virtual Type GetFieldType(string name)
		{
			return _elementTypeMembersByName[name].NonNullableMemberType;
		}

		public virtual Type GetFieldType(int index)
		{
			return _elementTypeMembers[index].NonNullableMemberType;
		}

		public virtual int GetRecordCount()
		{
			// Counts the wrapped list itself, not the last list Load returned.
			return _list.Count;
		}

		public virtual void Flush()
		{
		}

		#endregion

		#region Properties

		[IndexerName("Data")]
		public virtual object this[object element, string name]
		{
			// An unknown name throws KeyNotFoundException from the dictionary.
			get { return _elementTypeMembersByName[name].GetValue(element); }
			set { _elementTypeMembersByName[name].SetValue(element, value); }
		}

		[IndexerName("Data")]
		public virtual object this[object element, int index]
		{
			get { return _elementTypeMembers[index].GetValue(element); }
			set { _elementTypeMembers[index].SetValue(element, value); }
		}

		// the interface names the indexer's accessors, as the native half calls them
		object IProGridNetSourceUtils.get_Data(object element, int index) => this[element, index];
		object IProGridNetSourceUtils.get_Data(object element, string name) => this[element, name];
		void IProGridNetSourceUtils.set_Data(object element, int index, object value) => this[element, index] = value;
		void IProGridNetSourceUtils.set_Data(object element, string name, object value) => this[element, name] = value;

		public virtual object CurrentElement
		{
			get { return _currentElement; }
			set
			{
				// Both events get the same old and new elements. Changing fires before the field
				// changes and Changed fires after it, and both fire even when the value is the
				// same.
				var oldElement = _currentElement;
				OnActiveRecordChanging(new ActiveRecordChangedEventArgs(oldElement, value));
				_currentElement = value;
				OnActiveRecordChanged(new ActiveRecordChangedEventArgs(oldElement, value));
			}
		}

		#endregion

		#region Methods

		protected virtual void OnDataLoaded(DataLoadedEventArgs args)
		{
			// Copying the delegate first means a handler removed on another thread between the
			// check and the call cannot cause a null invocation.
			var handler = DataLoaded;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		protected virtual void OnActiveRecordChanging(ActiveRecordChangedEventArgs args)
		{
			var handler = ActiveRecordChanging;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		protected virtual void OnActiveRecordChanged(ActiveRecordChangedEventArgs args)
		{
			var handler = ActiveRecordChanged;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		#endregion
	}
}
