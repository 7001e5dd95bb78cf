/*
 * Downloads one URL at a time on a thread-pool task and hands the results to the main thread.
 * Fetch streams the response body in chunks and, for each chunk, for the end, or for an error,
 * queues an event through Post. Unity's Update drains that queue every frame and raises the
 * matching C# event, so handlers never run on the background task. A cancellation token ties each
 * fetch to one Download call. Reset, which Download and OnDestroy call, cancels the token and
 * drops the queued events, so a superseded fetch cannot deliver anything.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace Kernel.DownloadManage
{
    /// <summary>
    /// Fetches one URL at a time over HTTP (from a byte position when resuming) and reports, on the
    /// main thread from its Update, each chunk of at most CachedBytesLength bytes, the end, or an
    /// error (DownloadErrorCode.NetError).
    /// </summary>
    public class DownloadHelper : MonoBehaviour
    {
        public const int CachedBytesLength = 16 * 1024;

        /// <summary>
        /// One HttpClient shared by every helper, not one per request.
        /// </summary>
        private static readonly HttpClient s_Client = new HttpClient();

        /// <summary>
        /// The background task produces into this queue and the main thread's Update consumes from
        /// it, which is why it is a ConcurrentQueue.
        /// </summary>
        private readonly ConcurrentQueue<KeyValuePairArgs> m_Events = new ConcurrentQueue<KeyValuePairArgs>();

        private CancellationTokenSource m_Cancel;

        public event EventHandler<DownloadHelperEventArgs> DownloadUpdateBytes;

        public event EventHandler<DownloadHelperEventArgs> DownloadComplete;

        public event EventHandler<DownloadHelperEventArgs> DownloadError;

        private struct KeyValuePairArgs
        {
            public int Kind; // 0 bytes, 1 complete, 2 error
            public DownloadHelperEventArgs Args;
        }

        public void Download(string downloadUri, object userData)
        {
            Download(downloadUri, 0, userData);
        }

        public void Download(string downloadUri, int fromPosition, object userData)
        {
            Reset();
            // Each call gets its own token. The previous fetch was cancelled by the Reset above,
            // and it keeps its own old token.
            m_Cancel = new CancellationTokenSource();
            CancellationToken token = m_Cancel.Token;
            Task.Run(() => Fetch(downloadUri, fromPosition, token));
        }

        private async Task Fetch(string uri, int fromPosition, CancellationToken token)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri);
                if (fromPosition > 0)
                {
                    // Sends a Range of fromPosition to the end, so a resumed download only
                    // receives the missing bytes.
                    request.Headers.Range = new System.Net.Http.Headers.RangeHeaderValue(fromPosition, null);
                }
                // ResponseHeadersRead returns once the headers arrive, so the body is read as a
                // stream chunk by chunk instead of being buffered whole.
                using (HttpResponseMessage response = await s_Client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        Post(token, 2, DownloadHelperEventArgs.Create((int)DownloadErrorCode.NetError, "HTTP " + (int)response.StatusCode));
                        return;
                    }
                    // total is the whole file size: with fromPosition 1000 and a ContentLength of
                    // 3000 it is 4000. After a first 1000-byte chunk, received is 2000 and
                    // progress is 0.5.
                    long total = fromPosition + (response.Content.Headers.ContentLength ?? 0);
                    long received = fromPosition;
                    // length counts only this request's bytes, excluding fromPosition. The
                    // completion event reports that count.
                    int length = 0;
                    using (Stream stream = await response.Content.ReadAsStreamAsync(token))
                    {
                        while (true)
                        {
                            // A new buffer for every chunk, because the posted event keeps the
                            // array until the main thread handles it. Reusing one buffer would
                            // overwrite chunks not yet reported.
                            byte[] buffer = new byte[CachedBytesLength];
                            int n = await stream.ReadAsync(buffer, 0, buffer.Length, token);
                            if (n <= 0)
                            {
                                break;
                            }
                            received += n;
                            length += n;
                            Post(token, 0, DownloadHelperEventArgs.Create(buffer, 0, n, total > 0 ? (float)received / total : 0f));
                        }
                    }
                    Post(token, 1, DownloadHelperEventArgs.Create(length));
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                // An exception after cancellation is a side effect of Reset, not a network
                // failure, so nothing is reported.
                if (!token.IsCancellationRequested)
                {
                    Post(token, 2, DownloadHelperEventArgs.Create((int)DownloadErrorCode.NetError, e.Message));
                }
            }
        }

        private void Post(CancellationToken token, int kind, DownloadHelperEventArgs e)
        {
            // A fetch whose token was cancelled by Reset stops posting, so its late events cannot
            // reach the next download's handlers.
            if (token.IsCancellationRequested)
            {
                return;
            }
            KeyValuePairArgs item = new KeyValuePairArgs();
            item.Kind = kind;
            item.Args = e;
            m_Events.Enqueue(item);
        }

        /// <summary>Stops the request under way; what it sent and was not reported yet is dropped.</summary>
        public void Reset()
        {
            if (m_Cancel != null)
            {
                m_Cancel.Cancel();
                m_Cancel = null;
            }
            KeyValuePairArgs dropped;
            while (m_Events.TryDequeue(out dropped))
            {
            }
        }

        private void Update()
        {
            KeyValuePairArgs item;
            while (m_Events.TryDequeue(out item))
            {
                // Kind 0 goes to DownloadUpdateBytes, 1 to DownloadComplete, and any other value
                // to DownloadError. Every queued event is raised in order within this frame.
                EventHandler<DownloadHelperEventArgs> handler = item.Kind == 0 ? DownloadUpdateBytes : item.Kind == 1 ? DownloadComplete : DownloadError;
                if (handler != null)
                {
                    handler(this, item.Args);
                }
            }
        }

        private void OnDestroy()
        {
            Reset();
        }
    }
}
