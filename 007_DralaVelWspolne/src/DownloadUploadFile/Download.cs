/*
 * Declares four callback signatures around a WebFile transfer: completion with response text,
 * progress, error, and response status details.
 */
using System;

namespace DralaVel.Wspolne.DownloadUploadFile
{
    public delegate void DoneDelegate(WebFile file, string response);
    public delegate void ProgressDelegate(WebFile file, int totalBytes, double pctComplete, double transferRate);
    public delegate void ErrorDelegate(WebFile file, Exception exception);
    public delegate void ResponseInfoDelegate(string statusDescr, string contentLength);
}
