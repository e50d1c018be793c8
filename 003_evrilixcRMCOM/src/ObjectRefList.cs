using System;
using System.Collections.Generic;

namespace evrilix.cRM.COM
{
    /// <summary>
    /// The ObjectRefList holds a reference on the various handles in assumtion that the garbage collector 
    /// would otherwise dispose objects that are proxies for COM objects in the native c-Relations object model, which would destroy referenced objects
    /// as well, as these COM objects hold the reference count.
    /// </summary>
    public sealed class ObjectRefList
    {
        private static readonly object _lock = new object();
        private static readonly ObjectRefList _instance = new ObjectRefList();

        /// <summary>
        /// Returns the nested holder's instance, which is built on first access; the _instance
        /// field is a separate object that this property never returns.
        /// </summary>
        public static ObjectRefList Instance
        {
            get
            {
                return Nested.Instance;
            }
        }

        /// <summary>
        /// The empty static constructor keeps the nested instance from being created before
        /// Instance is first read.
        /// </summary>
        private class Nested
        {
            static Nested() { }

            internal static readonly ObjectRefList Instance = new ObjectRefList();
        }

        #region ObjectRefList
        /// <summary>
        /// The reference list which holds the references.
        /// </summary>
        private Dictionary<int, List<IDisposable>> _objectsToDispose = new Dictionary<int, List<IDisposable>>();

        /// <summary>
        /// Constructor.
        /// </summary>
        private ObjectRefList()
        {
        }
        #endregion

        #region ObjectReferenceListException
        [Serializable]
        public class ObjectReferenceListException : Exception
        {
            public ObjectReferenceListException() { }
            public ObjectReferenceListException(string message) : base(message) { }
            public ObjectReferenceListException(string message, Exception inner) : base(message, inner) { }
        }
        #endregion

        #region Add()
        /// <summary>
        /// Registers an object under the current managed thread id, so each script thread keeps its
        /// own list that only that thread's DisposeAll releases.
        /// </summary>
        internal void Add(IDisposable disposableObject)
        {
            // One lock guards the whole dictionary, because several script threads may add or
            // dispose at the same time.
            lock (_lock)
            {
                int currentScriptEngineId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                if (_objectsToDispose.ContainsKey(currentScriptEngineId))
                {
                    List<IDisposable> actualObjectsToDispose;
                    if (_objectsToDispose.TryGetValue(currentScriptEngineId, out actualObjectsToDispose))
                        actualObjectsToDispose.Insert(0, disposableObject);
                    else
                        throw new ObjectReferenceListException("Object could not be added to reference list");
                }
                else
                    _objectsToDispose.Add(currentScriptEngineId, new List<IDisposable>() { disposableObject });
            }
        }
        #endregion

        #region DisposeAll()
        /// The method allows to dispose all the cached references in this list.
        /// <exception cref="ObjectReferenceListException">An <c>ObjectReferenceListException</c> exception is thrown if the list could not
        /// dispose references successfully.
        /// </exception>
        public void DisposeAll()
        {
            // Disposes and forgets every object added on the calling thread. Objects added on
            // other threads are left as they are.
            lock (_lock)
            {
                int currentScriptEngineId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                List<IDisposable> actualObjectsToDispose;
                // A thread that added nothing, or already called DisposeAll, has no entry, so a
                // second call in a row throws.
                if (_objectsToDispose.TryGetValue(currentScriptEngineId, out actualObjectsToDispose))
                {
                    // If one Dispose throws, the rest are skipped and the thread's entry stays in
                    // the dictionary.
                    foreach (IDisposable disposable in actualObjectsToDispose)
                        disposable.Dispose();
                    actualObjectsToDispose.Clear();
                    // Removing the entry lets a later Add on the same thread id start with a new
                    // list.
                    _objectsToDispose.Remove(currentScriptEngineId);
                }
                else
                    throw new ObjectReferenceListException("Objects could not be disposed by reference list");
            }
        }
        #endregion
    }
}
