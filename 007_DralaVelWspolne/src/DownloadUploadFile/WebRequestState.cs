using System;
using System.IO;
using System.Net;

namespace DralaVel.Wspolne.DownloadUploadFile
{
    /// <summary>
    /// The state of one asynchronous transfer: the request and response, the read buffer, the
    /// counters and the callbacks taken from the WebFile being transferred.
    /// </summary>
    public abstract class WebRequestState
    {
        public abstract WebRequest request { get; set; }
        public abstract WebResponse response { get; set; }

        public Uri fileURI;
        public string FTPMethod;
        public DateTime transferStart;
        public WebFile WebFile;
        public Stream streamResponse;
        public byte[] bufferRead;
        public long totalBytes;
        public int bytesRead;

        public ResponseInfoDelegate onRespInfo;
        public ProgressDelegate onProgress;
        public DoneDelegate onDone;
        public ErrorDelegate onError;

        protected WebRequestState(int buffSize)
        {
            bufferRead = new byte[buffSize];
        }

        /// <summary>
        /// Takes the callbacks of the file, so the transfer reports to whoever asked for it.
        /// </summary>
        public void PinEvents(WebFile file)
        {
            if (file.onSetResponseInfo != null) onRespInfo = (s, l) => file.onSetResponseInfo(s, l);
            if (file.onProgressChanged != null) onProgress = (f, t, p, r) => file.onProgressChanged(f, t, p, r);
            if (file.onDone != null) onDone = (f, r) => file.onDone(f, r);
            if (file.onError != null) onError = (f, e) => file.onError(f, e);
        }
    }

    /// <summary>
    /// A file to download; FTP transfers sign in with UserName and Password.
    /// </summary>
    public class FileToDownload : WebFile
    {
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Copies count bytes of the buffer into FileContent at the given offset; where they do not fit (the length
        /// was not known ahead), FileContent first grows to at least twice its size.
        /// </summary>
        public void AddToFileContent(byte[] buffer, int offset, int count)
        {
            if (offset + count > FileContent.Length)
            {
                byte[] larger = new byte[Math.Max(offset + count, 2 * FileContent.Length)];
                Buffer.BlockCopy(FileContent, 0, larger, 0, offset);
                FileContent = larger;
            }
            Buffer.BlockCopy(buffer, 0, FileContent, offset, count);
        }
    }
}
