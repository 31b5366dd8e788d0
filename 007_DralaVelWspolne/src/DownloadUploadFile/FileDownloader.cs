/*
 * Downloads a file over HTTP(S) or FTP asynchronously into a byte array, and reports headers,
 * progress, completion and errors through callbacks. DownloadFile builds the URL with WebFile's
 * escaped query string, picks an HTTP or FTP request with a matching state object, and calls
 * BeginGetResponse. RespCallback reads the response headers. For FTP it first asks for the file
 * size, then issues a second DownloadFile request that comes back to the same callback.
 * ReadCallback pulls 1448-byte chunks one at a time and appends each to FileContent until the
 * stream returns zero bytes, with one WebRequestState object carried as AsyncState through every
 * step.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace DralaVel.Wspolne.DownloadUploadFile
{
    /// <summary>
    /// Define a class that will contain the request status while the request is asynchronous.
    /// </summary>
    public class HttpWebRequestState : WebRequestState
    {
        /// <summary>
        /// Typed backing fields behind the base-typed request and response properties.
        /// </summary>
        HttpWebRequest _request;
        HttpWebResponse _response;

        public override WebRequest request
        {
            get { return _request; }
            // The setter casts, so assigning a request that is not an HttpWebRequest throws
            // InvalidCastException instead of being stored.
            set { _request = (HttpWebRequest)value; }
        }
        public override WebResponse response
        {
            get { return _response; }
            set { _response = (HttpWebResponse)value; }
        }

        /// <summary>
        /// DownloadFile passes 1448 here, the same count every BeginRead call asks for, so the two
        /// numbers must change together.
        /// </summary>
        public HttpWebRequestState(int buffSize) : base(buffSize) { }
    }

    /// <summary>
    /// Define a class that will contain the request status while the request is asynchronous.
    /// </summary>
    public class FtpWebRequestState : WebRequestState
    {
        FtpWebRequest _request;
        FtpWebResponse _response;

        public override WebRequest request
        {
            get { return _request; }
            // Same casting rule as the HTTP state: only an FtpWebRequest can be assigned.
            set { _request = (FtpWebRequest)value; }
        }
        public override WebResponse response
        {
            get { return _response; }
            set { _response = (FtpWebResponse)value; }
        }

        public FtpWebRequestState(int buffSize) : base(buffSize) { }
    }

    /// <summary>
    /// Holds what a transfer needs besides the URL: cookies, query parameters, received content and
    /// the callbacks for response info, progress, completion and errors.
    /// </summary>
    public abstract class WebFile
    {
        /// <summary>
        /// Set once in the constructor because the setter is private, and DownloadFile hands this
        /// same container to the HTTP request.
        /// </summary>
        public CookieContainer Cookies { get; private set; }

        public System.Collections.Specialized.NameValueCollection QueryString { get; private set; }

        public string Id { get; set; }
        public byte[] FileContent { get; set; }
        public string Url { get; set; }
        public Action<string, string> onSetResponseInfo { get; set; }
        public Action<WebFile, int, double, double> onProgressChanged { get; set; }
        public Action<WebFile, string> onDone { get; set; }
        public Action<WebFile, Exception> onError { get; set; }

        public WebFile()
        {
            Cookies = new CookieContainer();
            QueryString = new System.Collections.Specialized.NameValueCollection();
        }

        public string GetUrlWithPostData()
        {
            string data = "";

            if (QueryString?.Count > 0)
            {
                data += "?";

                foreach (var key in QueryString.Keys)
                {
                    var value = QueryString.Get("" + key);

                    // Keys and values are percent-escaped, and a null value becomes an empty one,
                    // so each pair ends with a trailing '&'.
                    data += Uri.EscapeDataString(key+"") + "=" + Uri.EscapeDataString(value ?? "") + "&";
                }

                // Removes the last '&'. The escaped pairs contain no raw '?' or '&', so only the
                // separator goes.
                data = data.TrimEnd('&').TrimEnd('?');
            }

            // With no parameters, Url is returned unchanged. It is not checked for an existing
            // '?'.
            return Url + data;
        }
    }

    public class FileDownloader
    {



        /// <summary>
        /// Returns once the request has started. The content and all later results arrive through
        /// the callbacks on another thread.
        /// </summary>
        public void DownloadFile(FileToDownload fileToDownload)
        {
            try
            {
                if (fileToDownload == null)
                {
                    throw new ArgumentNullException("fileToDownload", "File to download settings not set");
                }

                WebRequest request = null;
                WebRequestState State = null;

                // A malformed URL throws UriFormatException here, which the catch below wraps.
                var fileURI = new Uri(fileToDownload.GetUrlWithPostData());

                if (fileURI.Scheme == Uri.UriSchemeHttp || fileURI.Scheme == Uri.UriSchemeHttps) // Create a HTTP request
                {
                    // Only HTTP requests get the cookie container.
                    request = (HttpWebRequest)WebRequest.Create(fileURI);
                    ((HttpWebRequest)request).CookieContainer = fileToDownload.Cookies;
                    request.Method = "GET";
                    // The state object must match the request type because its request setter
                    // casts.
                    State = new HttpWebRequestState(1448);
                    State.request = request;
                }
                else if (fileURI.Scheme == Uri.UriSchemeFtp) // Create a FTP request
                {
                    // FTP works in two steps: GetFileSize gives the length for sizing FileContent,
                    // then RespCallback sends a separate DownloadFile request.
                    request = (FtpWebRequest)WebRequest.Create(fileURI);
                    request.Credentials = new NetworkCredential(fileToDownload.UserName, fileToDownload.Password);
                    State = new FtpWebRequestState(1448);
                    ((FtpWebRequest)request).KeepAlive = false;
                    ((FtpWebRequest)request).Method = WebRequestMethods.Ftp.GetFileSize; // First check theFile size...
                    // RespCallback has only the state to tell which FTP step finished, so
                    // FTPMethod must mirror the request's Method.
                    State.FTPMethod = WebRequestMethods.Ftp.GetFileSize; // For double checking in callback
                    State.request = request;
                }
                else throw new NotSupportedException("URL must be either http(s)://xxx or ftp://xxxx");

                // Assign values to the WebRequestState.
                if (request != null)
                {
                    // These fields are filled before BeginGetResponse because the callback may run
                    // immediately and reads all of them.
                    State.fileURI = fileURI;
                    State.PinEvents(fileToDownload);
                    State.transferStart = DateTime.Now;
                    State.WebFile = fileToDownload;

                    request.BeginGetResponse(new AsyncCallback(RespCallback), State);
                }
            }
            catch (Exception ex)
            {
                // Only failures before the request starts land here, including the
                // ArgumentNullException and NotSupportedException above, each wrapped with the
                // original as inner exception. Later failures go to onError instead.
                throw new Exception("An exception occured while trying to download file", ex);
            }
        }

        /// <summary>
        /// Runs once per response: once for HTTP, twice for FTP (size, then download).
        /// </summary>
        static void RespCallback(IAsyncResult asyncResult) // Get response stream for HttpWebRequest or FtpWebRequest
        {
            // State of request is asynchronous.
            WebRequestState myRequestState = (WebRequestState)asyncResult.AsyncState;
            FileToDownload MyDownload = myRequestState.WebFile as FileToDownload;

            try
            {
                WebRequest myWebRequest = myRequestState.request;
                String statusDesc = "";
                String contentLength = "";

                // Retrieve the response headers from the server.
                if (myRequestState.fileURI.Scheme == Uri.UriSchemeHttp || myRequestState.fileURI.Scheme == Uri.UriSchemeHttps)
                {
                    HttpWebResponse myHttpWebResponse = (HttpWebResponse)myWebRequest.EndGetResponse(asyncResult);
                    myRequestState.response = myHttpWebResponse;
                    statusDesc = myHttpWebResponse.StatusDescription;
                    // ContentLength is -1 when the server sends no length, and ReadCallback checks
                    // that value at the end.
                    myRequestState.totalBytes = myRequestState.response.ContentLength;
                    contentLength = myRequestState.response.ContentLength.ToString();

                    MyDownload.FileContent = new byte[Math.Max(myRequestState.totalBytes, 0)]; // -1: no length given (e.g. a chunked reply), AddToFileContent grows the array
                }
                else if (myRequestState.fileURI.Scheme == Uri.UriSchemeFtp && myRequestState.FTPMethod == WebRequestMethods.Ftp.GetFileSize)
                {
                    // This response is not stored in the state. Only its ContentLength is used.
                    FtpWebResponse ftpWebResponse = (FtpWebResponse)myWebRequest.EndGetResponse(asyncResult);
                    statusDesc = ftpWebResponse.StatusDescription;
                    myRequestState.totalBytes = ftpWebResponse.ContentLength;
                    contentLength = ftpWebResponse.ContentLength.ToString();

                    // A negative size makes this allocation throw, and the catch turns that into
                    // an onError call.
                    MyDownload.FileContent = new byte[myRequestState.totalBytes];
                }
                else if (myRequestState.fileURI.Scheme == Uri.UriSchemeFtp && myRequestState.FTPMethod == WebRequestMethods.Ftp.DownloadFile) // We've got here just for download the file....
                {
                    // statusDesc stays empty on this path, so onRespInfo fires only for the size
                    // step.
                    FtpWebResponse myFtpWebResponse = (FtpWebResponse)myWebRequest.EndGetResponse(asyncResult);
                    myRequestState.response = myFtpWebResponse;
                }
                else throw new ApplicationException("Unexpected URI");

                // Update on UI about the response headers
                if ((statusDesc != "") && (myRequestState != null) && (myRequestState.onRespInfo != null))
                    myRequestState.onRespInfo(statusDesc, contentLength);

                // Prepare next step which is: 
                if (myRequestState.fileURI.Scheme == Uri.UriSchemeFtp && myRequestState.FTPMethod == WebRequestMethods.Ftp.GetFileSize) // FTP and didn't get the file size yet...
                {
                    // A new request is needed because each FtpWebRequest carries one Method. It
                    // reuses the credentials and the same state object, so counters and callbacks
                    // carry over.
                    FtpWebRequest newFTPRequest = (FtpWebRequest)FtpWebRequest.Create(myRequestState.fileURI);
                    newFTPRequest.Credentials = myWebRequest.Credentials;
                    newFTPRequest.UseBinary = true;
                    newFTPRequest.KeepAlive = true;
                    newFTPRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    myRequestState.request = newFTPRequest;
                    myRequestState.FTPMethod = WebRequestMethods.Ftp.DownloadFile;
                    newFTPRequest.BeginGetResponse(new AsyncCallback(RespCallback), myRequestState);

                    // Returns before the read branch because the size step never set the state's
                    // response.
                    return;
                }
                else // Either HTTP or FTP download, read the response stream
                {
                    // Reached for HTTP and the FTP download step, both of which stored their
                    // response in the state.
                    Stream myRequestStream = myRequestState.response.GetResponseStream();
                    myRequestState.streamResponse = myRequestStream;

                    // Begin reading the stream asynchronously.
                    myRequestStream.BeginRead(myRequestState.bufferRead, 0, 1448, new AsyncCallback(ReadCallback), myRequestState);
                }
            }
            catch (Exception ex)
            {
                // Only the message is passed on and the inner exception is dropped. With no
                // onError set, the download ends silently.
                if (myRequestState?.onError != null)
                    myRequestState.onError(myRequestState.WebFile, new Exception(String.Format("An exception occured while trying to download file in RespCallback(): {0}",
                        ex.Message)));
            }
        }

        /// <summary>
        /// Each call finishes one read and starts the next, so only one read is ever pending.
        /// </summary>
        static void ReadCallback(IAsyncResult asyncResult) // Common for FTP and HTTP when reading the response stream
        {
            // State of request is asynchronous.
            WebRequestState myRequestState = (WebRequestState)asyncResult.AsyncState;
            FileToDownload MyDownload = myRequestState.WebFile as FileToDownload;

            try
            {
                Stream myResponseStream = myRequestState.streamResponse;

                // Read the stream asynchronously.
                int bytesRead = myResponseStream.EndRead(asyncResult);

                // Blocks until bytes returned
                if (bytesRead > 0)
                {
                    // The offset is the total read before this chunk, so it must be taken before
                    // bytesRead is increased below.
                    MyDownload.AddToFileContent(myRequestState.bufferRead, myRequestState.bytesRead, bytesRead);

                    myRequestState.bytesRead = myRequestState.bytesRead + bytesRead;
                    // For example, 2896 of 14480 bytes gives 20. With an unknown length (-1) the
                    // result is negative.
                    double percentage = ((double)myRequestState.bytesRead / (double)myRequestState.totalBytes) * 100;

                    var time = DateTime.Now - myRequestState.transferStart;
                    // Rate in KB per second: 2048 bytes after 1000 ms gives 2.0.
                    var rate = (myRequestState.bytesRead * 1000f) / (time.TotalMilliseconds * 1024);

                    if (myRequestState?.onProgress != null)
                        myRequestState.onProgress(myRequestState.WebFile, myRequestState.bytesRead, percentage, rate); // Update on UI last progress values

                    // Reuses the same buffer, which is safe only because the chunk was already
                    // copied out above.
                    myResponseStream.BeginRead(myRequestState.bufferRead, 0, 1448, new AsyncCallback(ReadCallback), myRequestState);
                }
                else
                {
                    // Zero bytes marks the end of the stream, so the stream and response are
                    // closed before reporting completion.
                    myResponseStream.Close();
                    myRequestState.response.Close();
                    if (myRequestState.totalBytes < 0) // grown ahead of the data while the length was unknown: keep what came
                    {
                        byte[] content = MyDownload.FileContent;
                        // Example: after 5000 bytes from a reply with no length, the array is cut
                        // to exactly 5000.
                        Array.Resize(ref content, myRequestState.bytesRead);
                        MyDownload.FileContent = content;
                    }

                    // The string given to onDone is decoded from the read buffer, not from
                    // FileContent, with NUL characters trimmed from both ends.
                    if (myRequestState?.onDone != null)
                        myRequestState.onDone(myRequestState.WebFile, Encoding.UTF8.GetString((myRequestState.bufferRead)).Trim('\0'));
                }
            }
            catch (Exception ex)
            {
                // As in RespCallback, read errors reach the caller only through onError and carry
                // just the message.
                if (myRequestState?.onError != null)
                    myRequestState.onError(myRequestState.WebFile, new Exception(String.Format("An exception occured while trying to download file in ReadCallback(): {0}",
                        ex.Message)));
            }

        }
    }

}
