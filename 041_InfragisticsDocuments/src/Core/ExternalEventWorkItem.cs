/*
 * Keeps a work item pending until outside code calls Signal. Until then, ExecuteCore remembers the
 * scheduler running it and returns false. Signal records any exception, sets the flag and enqueues
 * the item's root on that scheduler, so the next run returns true.
 */
using System;

namespace Infragistics.Documents.Core {
    internal class ExternalEventWorkItem : WorkItem {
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
        public void Signal(Exception exception = null) {
            if (exception != null) {
                SetExceptionInfo(new ExceptionInfo(exception));
            }


            this._eventOccurred = true;
            // This is null if Signal comes before any execution, and no enqueue is needed because
            // ExecuteCore will then return true at once.
            if (this._scheduler != null) {
                this._scheduler.QueueWorkItem(this);
            }
        }
    }
}
