using System.Collections.Generic;

namespace Infragistics.Documents.Core {
    internal abstract class WorkItemScheduler {
        protected WorkItemScheduler() {
        }

        public abstract void Execute(WorkItem workItem);
        public abstract void QueueWorkItem(WorkItem workItem);

        /// <summary>
        /// Gets the default algorithm to use for work item scheduling.
        /// </summary>
        public static WorkItemScheduler Default() {
            // Currently this always returns the 'Sync' WorkItemScheduler
            return Synchronous();
        }

        /// <summary>
        /// Synchronous WorkItemScheduler, this scheduler uses a run-to-completion algorithm along
        /// with a single queue.
        /// </summary>
        public static WorkItemScheduler Synchronous() {
            return new SynchronousImpl();
        }

        #region Private Classes

        /// <summary>
        /// Runs everything on the calling thread: Execute drains one shared queue until it is
        /// empty, including items queued while it runs.
        /// </summary>
        private class SynchronousImpl : WorkItemScheduler {
            private readonly Queue<WorkItem> _workItems;

            public SynchronousImpl() {
                this._workItems = new Queue<WorkItem>();
            }

            public override void Execute(WorkItem workItem) {
                if (workItem == null) {
                    return;
                }

                QueueWorkItem(workItem);

                // Items queued by running items, such as a signalled external event, are picked up
                // by this same loop; an item waiting on an external event simply leaves the queue
                // until it is signalled.
                while (this._workItems.Count != 0) {
                    var item = this._workItems.Dequeue();
                    if (item != null) {
                        item.Execute(this);
                    }
                }
            }

            public override void QueueWorkItem(WorkItem workItem) {
                // The root of the item's chain is queued rather than the item itself, so a chain
                // is always resumed from its root.
                this._workItems.Enqueue(workItem.RootItem);
            }
        }

        #endregion // Private Classes
    }
}
