/*
 * Passes the command-line arguments straight to a new WorkflowFactory's StartWorkflow.
 */
using Privolia.Phoenix.ExchangeWorkflows.Models;
using System;

namespace Privolia.Phoenix.Exchange
{
    internal class Program
    {
        /// <summary>
        /// Runs the main thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args) => new WorkflowFactory().StartWorkflow(args);
    }
}
