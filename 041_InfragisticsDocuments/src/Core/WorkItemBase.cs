using System;

namespace Infragistics.Documents.Core {
    internal enum WorkItemContinuationType {
        /// <summary>The item runs after the previous item of its chain has completed.</summary>
        Sequential
    }

    internal class ExceptionInfo {
        public ExceptionInfo(Exception exception) {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    /// <summary>
    /// One step of a chain of work items. Each item names the item it follows; the scheduler always runs a chain from its
    /// root, and Execute walks the chain, skipping items already completed, until an item waits on an external event.
    /// </summary>
    internal abstract class WorkItem {
        private readonly WorkItem _previous;
        private readonly bool _onlyRunOnNotFaulted;
        private WorkItem _next;

        protected WorkItem() {
        }

        protected WorkItem(WorkItemContinuationType type, WorkItem previous, bool onlyRunOnNotFaulted = true) {
            this.ContinuationType = type;
            this._previous = previous;
            this._onlyRunOnNotFaulted = onlyRunOnNotFaulted;
            if (previous != null) {
                previous._next = this;
            }
        }

        public WorkItemContinuationType ContinuationType { get; private set; }

        public ExceptionInfo ExceptionInfo { get; private set; }

        public bool IsCompleted { get; private set; }

        public virtual bool IsWaitingOnExternalEvent {
            get { return false; }
        }

        public WorkItem RootItem {
            get {
                var item = this;
                while (item._previous != null) {
                    item = item._previous;
                }
                return item;
            }
        }

        /// <summary>Does the item's work; returns false while the item is not yet finished.</summary>
        protected abstract bool ExecuteCore(WorkItemScheduler scheduler);

        protected void SetExceptionInfo(ExceptionInfo exceptionInfo) {
            this.ExceptionInfo = exceptionInfo;
        }

        public void Execute(WorkItemScheduler scheduler) {
            for (var item = this; item != null; item = item._next) {
                if (item.IsCompleted) {
                    continue;
                }

                var faultOfPrevious = item._previous != null ? item._previous.ExceptionInfo : null;
                if (faultOfPrevious != null && item._onlyRunOnNotFaulted) {
                    // A faulted chain carries its fault on without running the items that need a good result.
                    item.ExceptionInfo = faultOfPrevious;
                    item.IsCompleted = true;
                    continue;
                }

                bool done;
                try {
                    done = item.ExecuteCore(scheduler);
                }
                catch (Exception ex) {
                    item.SetExceptionInfo(new ExceptionInfo(ex));
                    done = true;
                }

                if (!done) {
                    return;
                }
                item.IsCompleted = true;
            }
        }
    }
}
