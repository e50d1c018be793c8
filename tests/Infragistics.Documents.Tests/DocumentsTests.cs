/*
 * Tests the Infragistics document library's work item scheduler and some of its Office Open XML
 * and HTML types. Small work items log their names, so each test can read back the order in which
 * a chain ran. The logs also show which items a fault skipped and when a chain waiting on an
 * external event carried on. The remaining tests check part names, content types and relationship
 * types of three part managers. They also cover the fixed size and list copy of a vector value,
 * and how a parse context resolves its file path.
 */
using System;
using System.Collections.Generic;
using Infragistics.Documents.Core;
using Infragistics.Documents.Core.Html;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.OfficeOpenXml.Core;
using Infragistics.Documents.OfficeOpenXml.Core.NamespaceDefinitions;
using Infragistics.Documents.OfficeOpenXml.Excel.PartManagers;
using Xunit;

namespace Infragistics.Documents.Tests
{
    public class DocumentsTests
    {
        /// <summary>
        /// Logs its name when run, then throws _fail if one was given. Each step follows previous
        /// in sequence. Setting onlyRunOnNotFaulted to false lets a step run after a fault earlier
        /// in the chain.
        /// </summary>
        class Step : WorkItem<int>
        {
            readonly List<string> _log; readonly string _name; readonly Exception _fail;
            public Step(List<string> log, string name, WorkItem previous, Exception fail = null, bool onlyRunOnNotFaulted = true)
                : base(WorkItemContinuationType.Sequential, previous, onlyRunOnNotFaulted) { _log = log; _name = name; _fail = fail; }
            protected override bool ExecuteCore(WorkItemScheduler scheduler)
            {
                _log.Add(_name);
                if (_fail != null) throw _fail;
                return true;
            }
        }

        /// <summary>
        /// Signals the given event from inside the scheduler, as a work item of its own.
        /// </summary>
        class Signaller : WorkItem
        {
            readonly ExternalEventWorkItem _event;
            public Signaller(ExternalEventWorkItem e) { _event = e; }
            protected override bool ExecuteCore(WorkItemScheduler scheduler) { _event.Signal(); return true; }
        }

        class Waiting : ExternalEventWorkItem { }

        class SharedStrings : SharedStringsPartManager { }
        class Pivot : PivotCacheDefinitionPartManager { }
        class Styles : Infragistics.Documents.OfficeOpenXml.Word.PartManagers.StylesPartManager { }

        [Fact]
        public void SchedulerRunsAChainToTheEndFromItsRoot()
        {
            var log = new List<string>();
            var first = new Step(log, "a", null);
            // Each step names the one before it, so the chain is a, b, c with first as its root.
            var second = new Step(log, "b", first);
            var third = new Step(log, "c", second);

            // Handing the last item runs the chain from its root.
            WorkItemScheduler.Default().Execute(third);

            Assert.Equal(new[] { "a", "b", "c" }, log);
            Assert.True(third.IsCompleted);
        }

        [Fact]
        public void ExternalEventResumesTheWaitingChain()
        {
            var log = new List<string>();
            // The test checks the log right after each Execute, relying on the synchronous
            // scheduler finishing the work on the calling thread.
            var scheduler = WorkItemScheduler.Synchronous();
            var wait = new Waiting();
            var after = new Step(log, "after event", wait);

            // The step after the event runs only once the event is signalled.
            scheduler.Execute(wait);
            Assert.Empty(log);
            // After Execute the wait item is parked on the event, and nothing after it has run.
            Assert.True(wait.IsWaitingOnExternalEvent);

            scheduler.Execute(new Signaller(wait));
            Assert.Equal(new[] { "after event" }, log);
            Assert.True(after.IsCompleted);
        }

        [Fact]
        public void GenericExternalEventCarriesItsResultAndFault()
        {
            var item = new ExternalEventWorkItem<string>();
            var scheduler = WorkItemScheduler.Synchronous();
            // Executing the event item alone leaves it incomplete until it is signalled.
            scheduler.Execute(item);
            Assert.False(item.IsCompleted);

            var fault = new InvalidOperationException("lost");
            scheduler.Execute(new Signaller2(item, fault));
            // Signal stores both the result and the fault on the item and completes it.
            Assert.Equal("done", item.ResultInternal);
            Assert.Same(fault, item.ExceptionInfo.Exception);
            Assert.True(item.IsCompleted);
        }

        class Signaller2 : WorkItem
        {
            readonly ExternalEventWorkItem<string> _e; readonly Exception _fault;
            public Signaller2(ExternalEventWorkItem<string> e, Exception fault) { _e = e; _fault = fault; }
            protected override bool ExecuteCore(WorkItemScheduler scheduler) { _e.Signal("done", _fault); return true; }
        }

        [Fact]
        public void FailingItemFaultsTheChainAndSkipsItemsThatNeedAGoodResult()
        {
            var log = new List<string>();
            var boom = new InvalidOperationException("boom");
            var first = new Step(log, "a", null, boom);
            // Step b needs a good result from a, so it is skipped and takes on a's exception. Step
            // c still runs because it does not require a good result.
            var skipped = new Step(log, "b", first);
            var cleanup = new Step(log, "c", skipped, onlyRunOnNotFaulted: false);

            // Execute is handed the root here, unlike the first test, which handed the last item.
            WorkItemScheduler.Default().Execute(first);

            Assert.Equal(new[] { "a", "c" }, log);
            Assert.Same(boom, skipped.ExceptionInfo.Exception);
        }

        [Fact]
        public void PartManagersGiveContentTypePartNameAndRelationship()
        {
            var strings = new SharedStrings();
            // Shared strings belong to Excel only, so the Word part name is null.
            Assert.Equal("/xl/sharedStrings.xml", strings.GetPartName(OfficeApplication.Excel));
            Assert.Null(strings.GetPartName(OfficeApplication.Word));
            Assert.EndsWith("sharedStrings+xml", strings.ContentType);
            // The strict and transitional conformance classes give relationship types from
            // different namespace bases.
            Assert.StartsWith("http://purl.oclc.org/", strings.GetRelationshipType(ST_ConformanceClass.strict));

            var pivot = new Pivot();
            Assert.True(pivot.IsNumbered);
            Assert.Equal("/xl/pivotCache/pivotCacheDefinition.xml", pivot.GetPartName(OfficeApplication.Excel));

            var styles = new Styles();
            Assert.False(styles.IsNumbered);
            Assert.Equal("/word/styles.xml", styles.GetPartName(OfficeApplication.Word));
            Assert.Null(styles.GetPartName(OfficeApplication.Excel));
            Assert.StartsWith("http://schemas.openxmlformats.org/", styles.GetRelationshipType(ST_ConformanceClass.transitional));
        }

        [Fact]
        public void VectorValueIsFilledByIndexAndCopiesItsList()
        {
            // The vector is built with two empty slots. SetValue writes by index, so index 1 fills
            // the second slot and index 2 is outside the two.
            IVariantValueContainer vector = new CT_Vector(2);
            vector.SetValue("x", 1);
            Assert.Equal(new object[] { null, "x" }, ((CT_Vector)vector).Elements);
            Assert.Throws<IndexOutOfRangeException>(() => vector.SetValue("y", 2));

            var list = new List<object> { 1, 2 };
            // The constructor copies the list, so adding a third item afterwards still leaves two
            // elements.
            var copy = new CT_Vector(list);
            list.Add(3);
            Assert.Equal(2, copy.Elements.Length);
        }

        [Fact]
        public void ParseContextResolvesItsFilePath()
        {
            // With no FilePath of its own, the context takes the owner document's path. Once its
            // own is set, that one takes precedence.
            var context = new ParseContext { OwnerDocument = new HtmlDocument { FilePath = "page.html" } };
            Assert.Equal("page.html", context.FilePathResolved);
            context.FilePath = "style.css";
            Assert.Equal("style.css", context.FilePathResolved);
        }
    }
}
