using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DraneTix.WebService
{
    /// <summary>
    /// Sends a request to the service, signed by the RequestListener, and returns its envelope.
    /// </summary>
    public static class Request
    {
        public const string DATE_HEADER = "Date";
        public const string SIGNATURE_HEADER = "Authorization";
        const int BUFFER_SIZE = 8192;

        static readonly HttpClient _client = new HttpClient();

        private static IRequestListener _requestListener;

        public static IRequestListener RequestListener
        {
            get { return _requestListener; }
            set { _requestListener = value; }
        }

        public static Task<Response> SendServerRequestAsync(string uri, string jsonBody, string method)
        {
            return SendServerRequestAsync(uri, jsonBody, method, null, null, null, CancellationToken.None);
        }

        /// <summary>
        /// With streams the body goes as multipart: the JSON first, then each stream under its own
        /// name. Upload and download progress go from 0 to 1.
        /// </summary>
        public static async Task<Response> SendServerRequestAsync(string uri, string jsonBody, string method, List<Stream> streams,
            IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), uri);
            string date = DateTime.UtcNow.ToString("r", CultureInfo.InvariantCulture);
            request.Headers.TryAddWithoutValidation(DATE_HEADER, date);
            if (RequestListener != null)
                request.Headers.TryAddWithoutValidation(SIGNATURE_HEADER,
                    RequestListener.CreateSignature(method, jsonBody ?? string.Empty, date, request.RequestUri.PathAndQuery));

            HttpContent content = null;
            if (streams != null)
            {
                var multipart = new MultipartFormDataContent();
                multipart.Add(new StringContent(jsonBody ?? string.Empty, System.Text.Encoding.UTF8, "application/json"), "json");
                for (int i = 0; i < streams.Count; i++)
                {
                    string name = streams[i] is FileStream file ? Path.GetFileName(file.Name) : "stream" + i;
                    multipart.Add(new StreamContent(streams[i]), name, name);
                }
                content = multipart;
            }
            else if (jsonBody != null)
                content = new StringContent(jsonBody, System.Text.Encoding.UTF8, "application/json");
            if (content != null)
                request.Content = new ProgressContent(content, uploadProgress);

            using (HttpResponseMessage httpResponse = await _client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancelToken))
            {
                string body = await ReadBody(httpResponse.Content, downloadProgress, cancelToken);
                Response response = null;
                try
                {
                    response = string.IsNullOrEmpty(body) ? null : JsonConvert.DeserializeObject<Response>(body);
                }
                catch (JsonException)
                {
                }
                if (response == null || response.Result == null)
                    response = new Response { Result = new OperationResult(httpResponse.IsSuccessStatusCode, (int)httpResponse.StatusCode, httpResponse.ReasonPhrase) };
                return response;
            }
        }

        static async Task<string> ReadBody(HttpContent content, IProgress<double> progress, CancellationToken cancelToken)
        {
            long? length = content.Headers.ContentLength;
            using (var input = await content.ReadAsStreamAsync(cancelToken))
            using (var buffer = new MemoryStream())
            {
                var chunk = new byte[BUFFER_SIZE];
                int read;
                while ((read = await input.ReadAsync(chunk, 0, chunk.Length, cancelToken)) > 0)
                {
                    buffer.Write(chunk, 0, read);
                    if (progress != null && length > 0) progress.Report((double)buffer.Length / length.Value);
                }
                if (progress != null) progress.Report(1);
                return System.Text.Encoding.UTF8.GetString(buffer.ToArray());
            }
        }

        /// <summary>
        /// Holds the body as bytes so its length is known, and reports how much of it was written.
        /// </summary>
        class ProgressContent : HttpContent, IHttpProgressContent
        {
            readonly byte[] _bytes;
            readonly IProgress<double> _progress;

            public ProgressContent(HttpContent inner, IProgress<double> progress)
            {
                _bytes = inner.ReadAsByteArrayAsync().Result;
                _progress = progress;
                foreach (var header in inner.Headers) Headers.TryAddWithoutValidation(header.Key, header.Value);
                Headers.ContentLength = _bytes.Length;
            }

            public byte[] GetContentBytes()
            {
                return _bytes;
            }

            protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                for (int sent = 0; sent < _bytes.Length; sent += BUFFER_SIZE)
                {
                    int count = Math.Min(BUFFER_SIZE, _bytes.Length - sent);
                    await stream.WriteAsync(_bytes, sent, count);
                    if (_progress != null) _progress.Report((double)(sent + count) / _bytes.Length);
                }
                if (_progress != null && _bytes.Length == 0) _progress.Report(1);
            }

            protected override bool TryComputeLength(out long length)
            {
                length = _bytes.Length;
                return true;
            }
        }
    }
}
