/*
 * Follows the same waiting pattern as the non-generic external-event item, but Signal also carries
 * a typed result. It stores the result and any exception, sets the flag, then enqueues the root
 * item on the scheduler saved by the last unsignalled ExecuteCore.
 */
using System;

namespace Infragistics.Documents.Core {
    internal class ExternalEventWorkItem<T> : WorkItem<T> {
        private bool _eventOccurred;
        private WorkItemScheduler _scheduler;

        protected override bool ExecuteCore(WorkItemScheduler scheduler) {
            if (this._eventOccurred) {
                return true;
            }

            this._scheduler = scheduler;

            return false;
        }

        public override bool IsWaitingOnExternalEvent {
            get { return !this._eventOccurred; }
        }

        /// <summary>
        /// Signifies that the external event has occurred.
        /// </summary>
        public void Signal(T result, Exception exception = null) {
            // The result is set before the flag and the enqueue, so it is already in place when
            // the scheduler runs the item again.
            ResultInternal = result;

            if (exception != null) {
                SetExceptionInfo(new ExceptionInfo(exception));
            }

            this._eventOccurred = true;
            if (this._scheduler != null) {
                this._scheduler.QueueWorkItem(this);
            }
        }
    }
}
