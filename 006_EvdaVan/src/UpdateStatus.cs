namespace EvdaVan
{
    /// <summary>
    /// Progress of one module update, sent with BackgroundWorker.ReportProgress.
    /// </summary>
    public class UpdateStatus
    {
        public int module;
        public string currentFile;
        public long bytesDownloaded;
        public long bytesTotal;
    }
}
