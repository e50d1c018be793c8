/*
 * Wraps a late-bound collection of open views and forwards calls to it by member name through
 * Type.InvokeMember. It reads the active view and the count, closes the active view or a view by
 * index, and looks views up by index, name or tag ID. Each non-null result is wrapped in a new
 * View, and null is passed through as null. Construction passes the raw object to a Finalizer and
 * registers the wrapper in ObjectRefList, and Dispose, called directly or from the destructor,
 * disposes that Finalizer. ListViewsEnum walks the views by a one-based position, checked against
 * a Count read once when enumeration starts.
 */
using System;
using System.Collections;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
    public class ListViews : IDisposable, IEnumerable
    {
        #region Constructor and Destructor

        #region Fields

        /// <summary>
        /// This is the raw collection object. The constructor stores it without a null check, and
        /// IsNull reports that case.
        /// </summary>
        private object listViews = null;
        private Finalizer finalizer = null;

        #endregion

        #region Constructor and Destructor

        internal ListViews(Object listViews)
        {
            this.listViews = listViews;

            // we need this in order to keep track on unmanaged code objects
            this.finalizer = new Finalizer(this.listViews);

            // keep an instance of our wrapper
            ObjectRefList.Instance.Add(this);
            Trace.WriteLine(">>>>>>>>>>> Creating ListViews!");
        }

        ~ListViews()
        {
            Dispose();
        }

        public void Dispose()
        {
            Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) ListViews!");
            // This is reached both from explicit calls and from the destructor. It only forwards
            // to the Finalizer created in the constructor.
            if (this.finalizer != null)
                this.finalizer.Dispose();
        }

        #endregion
        #endregion

        #region Properties

        public bool IsNull()
        {
            return listViews == null;
        }

        public View ActiveView
        {
            get
            {
                // ActiveView is fetched with InvokeMethod, unlike Count, which uses GetProperty. A
                // null result gives null rather than a View around nothing.
                object retVal = listViews.GetType().InvokeMember("ActiveView",
                                                                    System.Reflection.BindingFlags.InvokeMethod,
                                                                    null,
                                                                    listViews,
                                                                    null);
                if (retVal != null)
                {
                    return new View(retVal);
                }
                return null;
            }
        }

        public int Count
        {
            get
            {
                // The result is converted to text and parsed as Int32. A null result throws
                // NullReferenceException, and a value outside the int range throws
                // OverflowException.
                return Int32.Parse(listViews.GetType().InvokeMember("Count",
                                                        System.Reflection.BindingFlags.GetProperty,
                                                        null,
                                                        listViews,
                                                        null).ToString());
            }
        }
        #endregion

        #region Methods

        public bool CloseActiveView()
        {
            // The callee's result is read through ToString and Boolean.Parse. Parse accepts only
            // "True" or "False", in any letter case and with surrounding white space; anything
            // else throws FormatException.
            return Boolean.Parse(listViews.GetType().InvokeMember("CloseActiveView",
                                                                    System.Reflection.BindingFlags.InvokeMethod,
                                                                    null,
                                                                    listViews,
                                                                    null).ToString());
        }

        public bool CloseView(long index)
        {
            // The index is boxed as a long, so the callee always receives a 64-bit integer
            // argument, even when the caller (such as ListViewsEnum) starts from an int.
            object[] args = { index };
            return Boolean.Parse(listViews.GetType().InvokeMember("CloseView",
                                                                    System.Reflection.BindingFlags.InvokeMethod,
                                                                    null,
                                                                    listViews,
                                                                    args).ToString());
        }

        public View Item(long index)
        {
            object[] args = { index };
            object retVal = listViews.GetType().InvokeMember("Item",
                                                            System.Reflection.BindingFlags.InvokeMethod,
                                                            null,
                                                            listViews,
                                                            args);
            // Each non-null result gets a fresh View wrapper, which is also registered in
            // ObjectRefList by View's own constructor path.
            if (retVal != null)
            {
                return new View(retVal);
            }
            return null;
        }

        /// <summary>
        /// This follows the same lookup pattern as Item, but the key is the view's name string
        /// instead of its position.
        /// </summary>
        public View ItemByName(string viewName)
        {
          object[] args = { viewName };
          object retVal = listViews.GetType().InvokeMember("ItemByName",
                                                          System.Reflection.BindingFlags.InvokeMethod,
                                                          null,
                                                          listViews,
                                                          args);
          if (retVal != null)
          {
            return new View(retVal);
          }
          return null;
        }

        /// <summary>
        /// This follows the same lookup pattern, keyed by a tag ID string. When the callee returns
        /// null, the caller gets null.
        /// </summary>
        public View ItemByTagID(string tagID)
        {
            object[] args = { tagID };
            object retVal = listViews.GetType().InvokeMember("ItemByTagID",
                                                             System.Reflection.BindingFlags.InvokeMethod,
                                                             null,
                                                             listViews,
                                                             args);
            if (retVal != null)
            {
                return new View(retVal);
            }
            return null;
        }

        #region IEnumerable Member

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private ListViewsEnum GetEnumerator()
        {
            // In a class, this cannot be passed by ref, so it is copied into a local before the
            // enumerator is built.
            ListViews tmpListViews = this;
            return new ListViewsEnum(ref tmpListViews);
        }

        #endregion
        #endregion

    }

    class ListViewsEnum : IEnumerator
    {
        private ListViews _listViews;
        /// <summary>
        /// This is a snapshot of Count taken in the constructor and widened from int to long. Later
        /// changes in the number of open views are not picked up.
        /// </summary>
        private long _count;
        private int position;

        public ListViewsEnum(ref ListViews listViews)
        {
            this._listViews = listViews;
            this._count = this._listViews.Count;
        }

        #region IEnumerator Member

        public bool MoveNext()
        {
            // Incrementing before the comparison makes positions run from 1 to _count. With two
            // views, MoveNext returns true twice and false on the third call, and Reset returns to
            // the state before the first item.
            position++;
            return ( position <= _count );
        }

        public void Reset()
        {
            position = 0;
        }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }

        }

        private View Current
        {
            get
            {
                try
                {
                    // The int position widens implicitly to the long parameter of Item, and each
                    // read builds a new View wrapper.
                    return _listViews.Item(position);
                }
                catch (IndexOutOfRangeException)
                {
                    // An out-of-range index becomes InvalidOperationException, which is what
                    // IEnumerator.Current throws for an invalid position.
                    throw new InvalidOperationException();
                }
            }
        }

        #endregion
    }

}
