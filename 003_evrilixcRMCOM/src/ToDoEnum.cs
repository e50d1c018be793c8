using System;
using System.Collections;

namespace evrilix.cRM.COM
{
	#region ToDoEnum
	/// <summary>
	/// Enumeration of ToDos.
	/// </summary>
	internal class ToDoEnum : IEnumerator
	{
		/// <summary>
		/// Wraps an ToDos collection; indexes run from 1 to the count read once at
		/// construction.
		/// </summary>
		private ToDos _toDos;
		private long _count;
		private int position = 0;

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="ToDoEnum"/>.
		/// </summary>
		/// <param name="toDos">The <see cref="ToDos"/> collection.</param>
		public ToDoEnum(ref ToDos toDos)
		{
			_toDos = toDos;
			// Count is read once, so items added or removed during enumeration are not seen; the
			// loop still stops after the original count.
			_count = _toDos.Count;
		}
		#endregion

		#region IEnumerator Members	

		/// <summary>
		/// Sets the enumerator to the next item in the collection.
		/// </summary>
		/// <returns>
		/// True if the enumerator was successfully set to the next item;
		/// false if the enumerator has reached the end of the collection.
		/// </returns>
		public bool MoveNext()
		{
			position++;
			// Positions are 1-based: with a count of 3, MoveNext returns true for 1, 2 and 3 and
			// false at 4. A count of 0 ends at once.
			return (position <= _count);
		}

		/// <summary>
		/// Sets the enumerator back to the first item in the <see cref="ToDos"/> collection.
		/// </summary>
		public void Reset()
		{
			position = 0;
		}

		object IEnumerator.Current => Current;
		
		/// <summary>
		/// The current item in the <see cref="ToDos"/> collection.
		/// </summary>
		private ToDo Current
		{
			get
			{
				try
				{
					// Each read of Current builds a new wrapper, so two reads of the same position
					// give two wrappers over the item.
					return _toDos.Item(position);
				}
				catch (IndexOutOfRangeException) 
				{
					throw new InvalidOperationException();
				}
			}
		}
		#endregion
	}
	#endregion
}
