/*
 * Downloads the bytes at one URI with WebRequest, either blocking until it finishes or times out
 * (DownloadData) or returning at once and reporting later (DownloadDataAsync). Both run
 * BeginDownload, which sets Status, starts BeginGetResponse and sends each finish, cancellation or
 * failure through ProcessCompleted. The shared _request field marks a live request: each path that
 * ends a download clears it first, so a late response or timer tick sees it gone and does nothing.
 * An instance can start again only from None or TimedOut status.
 */
#region Using directives

using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net;

#endregion Using directives

namespace Infragistics
{
    internal class FileDownloader
    {
        #region Private/Internal Members

		#region Internal Members

        /// <summary>
        /// A null string passes through as null, so the other constructor throws
        /// ArgumentNullException.
        /// </summary>
        internal FileDownloader(string uri, System.Threading.CancellationTokenSource cancellationTokenSource = null)
			: this(uri != null ? new Uri(uri, UriKind.RelativeOrAbsolute) : null, cancellationTokenSource)
		{
		}

        /// <summary>
        /// The token source is optional; without one, BeginDownload makes a fresh source for each
        /// download, so only the timeout can stop it early.
        /// </summary>
        internal FileDownloader(Uri uri, System.Threading.CancellationTokenSource cancellationTokenSource = null)
		{
			if (uri == null)
				throw new ArgumentNullException("uri");

			this._uri = uri;
			this._cancellationTokenSource = cancellationTokenSource;
		}

		#region Properties

		#region DownloadedData

        /// <summary>
        /// Set only on the path that sets Status to Complete.
        /// </summary>
        internal byte[] DownloadedData
        {
            get { return this._downloadedData; }
        }

		#endregion // DownloadedData

		#region Error

        /// <summary>
        /// Set on Failed and TimedOut; a cancellation leaves it unchanged.
        /// </summary>
        internal Exception Error
        {
            get { return this._error; }
        }

		#endregion // Error

		#region Status

        /// <summary>
        /// None until a download starts, Downloading while it runs, then Complete, Canceled, Failed
        /// or TimedOut.
        /// </summary>
        internal FileDownloadStatus Status
        {
            get { return this._status; }
        }

		#endregion // Status

		#region Uri

        internal Uri Uri
        {
            get { return this._uri; }
        }

		#endregion // Uri

		#endregion // Properties

		#endregion Internal Members
        #region Private Members

        private Uri _uri;
		private FileDownloadStatus _status;
        private byte[] _downloadedData;
        private Exception _error;
        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Non-null only while a request is in flight; clearing it is how a finishing path claims
        /// the download.
        /// </summary>
        private WebRequest _request;
        /// <summary>
        /// Captured only by DownloadDataAsync; when set, completion is sent to that context.
        /// </summary>
        private System.Threading.SynchronizationContext _syncContext;

        #endregion // Private Members
        #endregion
		#region Method

        /// <summary>
        /// Blocks until the completion callback fires or millisecondsTimeout passes; -1 waits
        /// forever.
        /// </summary>
        public void DownloadData(int millisecondsTimeout = -1)
		{
            var resetEvent = new System.Threading.ManualResetEventSlim();
            this.BeginDownload(f => resetEvent.Set(), millisecondsTimeout);
            // On timeout no callback runs, and TimedOut is set only if Status is still
            // Downloading, so a result that arrived just in time is kept.
            if (!resetEvent.Wait(millisecondsTimeout))
            {
                // Taking and clearing _request before the abort makes the response callback return
                // without touching Status.
                WebRequest request = _request;
                _request = null;
                try
                {
                    if (request != null)
                        request.Abort();
                }
                catch (Exception) { }
                if (Status == FileDownloadStatus.Downloading)
                {
                    this._status = FileDownloadStatus.TimedOut;
                    // Math.Ceiling rounds up, so 2500 ms is reported as 3 seconds.
                    this._error = new TimeoutException(string.Format("Download of '{0}' timed out at {1} seconds", this._uri.ToString(), Math.Ceiling(millisecondsTimeout / 1000.0)));
                }
            }
		}

        /// <summary>
        /// Returns at once; completedCallback later receives this instance, on the
        /// SynchronizationContext current at this call if there is one.
        /// </summary>
        public void DownloadDataAsync(Action<FileDownloader> completedCallback, int millisecondsTimeout = -1)
		{
            _syncContext = System.Threading.SynchronizationContext.Current;
            this.BeginDownload(completedCallback, millisecondsTimeout);

            WebRequest request = _request;
            // No timer is needed when BeginDownload has already finished (request null) or the
            // timeout is infinite.
            if (request == null || millisecondsTimeout == System.Threading.Timeout.Infinite)
                return;

            // Declared before construction so the lambda can dispose the timer; if it fires before
            // the assignment, timer is still null and disposal is skipped.
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(s =>
            {
                if (timer != null)
                    timer.Dispose();
                // Does nothing if the download has since finished or a new download replaced the
                // request.
                if (_request != request || Status != FileDownloadStatus.Downloading)
                    return;
                _request = null;
                this._status = FileDownloadStatus.TimedOut;
                this._error = new TimeoutException(string.Format("Download of '{0}' timed out at {1} seconds", this._uri.ToString(), Math.Ceiling(millisecondsTimeout / 1000.0)));
                try
                {
                    request.Abort();
                }
                catch (Exception) { }
                // Unlike DownloadData, a timeout here does run the completion callback.
                ProcessCompleted(completedCallback);
            }, null, millisecondsTimeout, System.Threading.Timeout.Infinite);
        }


		#endregion // Method
		#region Virtual Methods

        /// <summary>
        /// Runs before completedCallback on each completion, in the same context.
        /// </summary>
        protected virtual void OnDownloadCompleted()
        {
        }

		#endregion // Virtual Methods

        #region Private/Internal Methods

        private void BeginDownload(Action<FileDownloader> completedCallback, int millisecondsTimeout)
        {
            // A new download may start only from None or TimedOut, and only with no live request.
            if (_status != FileDownloadStatus.None && _status != FileDownloadStatus.TimedOut)
                throw new InvalidOperationException("Download already started");

            if (_request != null)
                throw new InvalidOperationException("Download already started");

            _status = FileDownloadStatus.Downloading;
            System.Threading.CancellationTokenSource cancellationTokenSource = _cancellationTokenSource ?? new System.Threading.CancellationTokenSource();
            System.Threading.CancellationToken token = cancellationTokenSource.Token;

            // An already-canceled token ends the download as Canceled without creating a request.
            if (token.IsCancellationRequested)
            {
                _status = FileDownloadStatus.Canceled;
                ProcessCompleted(completedCallback);
                return;
            }

            try
            {
                // A thrown or null Create ends as Failed, with the callback run before
                // BeginDownload returns.
                this._request = System.Net.WebRequest.Create(this._uri);
                if (this._request == null)
                {
                    _status = FileDownloadStatus.Failed;
                    _error = new Exception("Could not create WebRequest");
                    ProcessCompleted(completedCallback);
                    return;
                }
            }
            catch (Exception e)
            {
                _status = FileDownloadStatus.Failed;
                _error = e;
                ProcessCompleted(completedCallback);
                return;
            }

            // The same value goes to WebRequest.Timeout, where -1 also means no limit.
            _request.Timeout = millisecondsTimeout;
            // Aborting makes the pending response throw; ProcessException then reports Canceled
            // because the token is set.
            token.Register(() => {
                try
                {
                    if (_request != null)
                        _request.Abort();
                }
                catch (Exception) { }
            });
            
            try
            {
                this._request.BeginGetResponse(r =>
                {
                    try
                    {
                        // A null _request means a timeout path already claimed this download.
                        if (this._request == null)                  
                            return;
                        
                        if (token.IsCancellationRequested)
                        {
                            this._request = null;
                            this._status = FileDownloadStatus.Canceled;
                        }
                        else
                        { 
                            using (System.Net.WebResponse response = this._request.EndGetResponse(r))
                            {
                                this._request = null;
                                // The whole response body is read into memory before Complete is
                                // set.
                                this._downloadedData = CoreUtilities.ReadData(response.GetResponseStream());
                                this._status = FileDownloadStatus.Complete;
                            }
                        }
                        ProcessCompleted(completedCallback);
                    }
                    catch (Exception e)
                    {
                        ProcessException(completedCallback, token, e);
                    }

                }, null);

            }
            catch(Exception e)
            {
                // A synchronous throw from BeginGetResponse gets the same cancel-or-fail handling.
                ProcessException(completedCallback, token, e);
            }
        }

        private void ProcessCompleted(Action<FileDownloader> completedCallback)
        {
            if (_syncContext != null)
            {
                // Send runs NotifyCompleted synchronously on the captured context, so this thread
                // waits until the callback returns.
                _syncContext.Send(this.NotifyCompleted, completedCallback);
                return;
            }

            NotifyCompleted(completedCallback);
        }

        /// <summary>
        /// Takes object so it matches the callback signature Send expects.
        /// </summary>
        private void NotifyCompleted(object completedCallback)
        {
            this.OnDownloadCompleted();
            if (completedCallback != null)
                ((Action<FileDownloader>)completedCallback)(this);
        }

        /// <summary>
        /// Clears _request, then reports Canceled with Error untouched if the token is set,
        /// otherwise Failed with the exception.
        /// </summary>
        private System.Threading.CancellationToken ProcessException(Action<FileDownloader> completedCallback, System.Threading.CancellationToken token, Exception e)
        {
            _request = null;

            if (token.IsCancellationRequested)
                _status = FileDownloadStatus.Canceled;
            else
            {
                _error = e;
                _status = FileDownloadStatus.Failed;
            }

            ProcessCompleted(completedCallback);
            return token;
        }

        #endregion // Private/Internal Methods

    }
}
