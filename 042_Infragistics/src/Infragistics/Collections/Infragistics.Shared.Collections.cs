using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Collections
{
	/// <summary>
	/// An standardized enumerator for lists that derive from <see cref="CollectionBase&lt;T&gt;"/>.
	/// </summary>
	/// <typeparam name="T">the generic type of items in the list.</typeparam>
	public class CollectionBaseEnumerator<T> : IEnumerator<T>
	{
		private int _index;
		private T _current;
		private CollectionBase<T> _collection;

		/// <summary>
		/// Initiaizes a new  <see cref="CollectionBaseEnumerator&lt;T&gt;"/>
		/// </summary>
		public CollectionBaseEnumerator(CollectionBase<T> collection)
		{
			this._index = 0;
			this._collection = collection;
			this._current = default(T);
		}

		object IEnumerator.Current
		{
			get
			{
				return this._current;
			}
		}
		bool IEnumerator.MoveNext()
		{
			// The count is read on every step, so items added during enumeration are visited and
			// removals can end it early; there is no version check.
			if (this._index < this._collection.Count)
			{
				// The item is stored before the index advances, so after reading item 0 the index
				// is 1 and Current keeps returning item 0 until the next move.
				this._current = this._collection[this._index];
				this._index++;
				return true;
			}
			return false;
		}

		void IEnumerator.Reset()
		{
			// Reset returns to the start state, so the next MoveNext reads the first item again
			// and Current falls back to the default value.
			this._index = 0;
			this._current = default(T);
		}


		T IEnumerator<T>.Current
		{
			get
			{
				return this._current;
			}
		}

		/// <summary>
		/// Frees the memory of the enumerator
		/// </summary>
		public void Dispose()
		{
		}
	}
}
