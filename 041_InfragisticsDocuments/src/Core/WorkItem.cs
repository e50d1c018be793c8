/*
 * Adds a typed result to WorkItem; both constructors forward to the base, and subclasses such as
 * ExternalEventWorkItem<T> fill ResultInternal.
 */
namespace Infragistics.Documents.Core {
    internal abstract class WorkItem<TResult> : WorkItem {
        protected WorkItem() {
        }

        protected WorkItem(WorkItemContinuationType type, WorkItem previous, bool onlyRunOnNotFaulted = true)
            : base(type, previous, onlyRunOnNotFaulted) {
        }

        public TResult ResultInternal { get; protected set; }
    }
}
