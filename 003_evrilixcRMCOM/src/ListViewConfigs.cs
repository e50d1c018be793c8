/*
 * Wraps a late-bound collection of view configurations and forwards Count, Item and ItemByName to
 * it by member name through Type.InvokeMember, wrapping each returned element in a new ViewConfig.
 * The constructor passes the raw object to a Finalizer and registers the wrapper in the shared
 * ObjectRefList before any other call. Dispose, whether called directly or from the destructor,
 * disposes that Finalizer. Enumeration goes through ListViewConfigsEnum, which reads Count once
 * and then fetches items by a one-based position.
 */
using System;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{
    public class ListViewConfigs: IDisposable, IEnumerable
    {

        #region Constructor and Destructor

        #region Fields

        /// <summary>
        /// This is the raw collection that every member calls into. The constructor does not check
        /// it for null, so IsNull is how a caller tests it; Count or Item on a null collection
        /// throws NullReferenceException.
        /// </summary>
        private object listViewConfigs = null;
        private Finalizer finalizer = null;

        #endregion

        #region Constructor and Destructor

        internal ListViewConfigs(Object listViewConfigs)
        {
            this.listViewConfigs = listViewConfigs;

            // we need this in order to keep track on unmanaged code objects
            this.finalizer = new Finalizer(this.listViewConfigs);

            // keep an instance of our wrapper
            ObjectRefList.Instance.Add(this);
            Trace.WriteLine(">>>>>>>>>>> Creating ListViewConfigs!");
        }

        ~ListViewConfigs()
        {
            Dispose();
        }

        public void Dispose()
        {
            Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) ListViewConfigs!");
            // Dispose forwards only to the Finalizer and leaves the listViewConfigs field
            // unchanged.
            if (this.finalizer != null)
                this.finalizer.Dispose();
        }

        #endregion
        #endregion

        #region Properties

        public bool IsNull()
        {
            return listViewConfigs == null;
        }

        public long Count
        {
            get
            {
                // The result comes back as an object and is converted with ToString and then
                // Int64.Parse. A null result throws NullReferenceException, and text that is not a
                // whole number throws FormatException.
                return Int64.Parse(listViewConfigs.GetType().InvokeMember("Count",
                                                    System.Reflection.BindingFlags.GetProperty,
                                                    null,
                                                    listViewConfigs,
                                                    null).ToString());
            }
        }

        #endregion

        #region Methods

        public ViewConfig Item(int index)
        {
            object[] args = { index };
            object retVal = listViewConfigs.GetType().InvokeMember("Item",
                                                            System.Reflection.BindingFlags.InvokeMethod,
                                                            null,
                                                            listViewConfigs,
                                                            args);
            // A null result from the callee gives a null return instead of an empty wrapper. Each
            // non-null result gets its own new ViewConfig, so two calls with the same index return
            // two distinct wrapper objects.
            if (retVal != null)
            {
                return new ViewConfig(retVal);
            }
            return null;
        }

        public ViewConfig ItemByName(string viewName)
        {
            object[] args = { viewName };
            object retVal = listViewConfigs.GetType().InvokeMember("ItemByName",
                                                            System.Reflection.BindingFlags.InvokeMethod,
                                                            null,
                                                            listViewConfigs,
                                                            args);
            if (retVal != null)
            {
                return new ViewConfig(retVal);
            }
            return null;
        }

        #region IEnumerable Member

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private ListViewConfigsEnum GetEnumerator()
        {
            // In a class, this cannot be passed by ref, so it is copied into a local variable
            // first.
            ListViewConfigs tmpListViewConfigs = this;
            return new ListViewConfigsEnum(ref tmpListViewConfigs);
        }

        #endregion

        #endregion

    }

    class ListViewConfigsEnum : IEnumerator
    {
        private ListViewConfigs _listViewConfigs;
        private long _count;
        private int position;

        public ListViewConfigsEnum(ref ListViewConfigs listViewConfigs)
        {
            this._listViewConfigs = listViewConfigs;
            // Count is read only once, here. Items that are added or removed later are not seen by
            // this enumerator.
            this._count = this._listViewConfigs.Count;
        }

        #region IEnumerator Member

        public bool MoveNext()
        {
            // Position starts at 0 and is incremented before the test, so indexes are one-based.
            // With a Count of 3, MoveNext returns true at 1, 2 and 3 and false at 4.
            position++;
            return (position <= _count);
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

        private ViewConfig Current
        {
            get
            {
                try
                {
                    // Each read of Current calls Item again, so every read creates a new
                    // ViewConfig wrapper.
                    return _listViewConfigs.Item(position);
                }
                catch (IndexOutOfRangeException)
                {
                    // An out-of-range index becomes InvalidOperationException, the exception
                    // IEnumerator.Current uses for a position before the first item or after the
                    // last.
                    throw new InvalidOperationException();
                }
            }
        }

        #endregion
    }

}
