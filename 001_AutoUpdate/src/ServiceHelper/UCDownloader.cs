/*
 * Downloads the files of a list one at a time and reports each file's completion, each error, and
 * the end of the list through events. Set stores the temp folder and the list, and Start resets
 * the index and calls DownloadNext. When a file finishes, the completion handler raises Completed,
 * moves the index on and calls DownloadNext again, until the index passes the end of the list and
 * AllCompleted is raised. An error stops the chain at that file. Stop cancels the transfer in
 * progress, and a cancelled transfer raises no event at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ServiceHelper
{
    public delegate void UCAsyncCompletedEventHandler(object sender, UCAsyncCompletedEventArgs e);

    /// <summary>
    /// Index holds the value of current when the event is raised, so it is the file's position in
    /// the list given to Set.
    /// </summary>
    public class UCAsyncCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Position of the file in the list given to UCDownloader.Set.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Null on Completed; on ErrorAppear, the exception from setting up the download or from
        /// the transfer itself.
        /// </summary>
        public Exception Error { get; set; }
    }

    /// <summary>
    /// A file to download: the folder under the downloader's temp folder, and the address.
    /// </summary>
    public class StructPath
    {
        public StructPath(string downPath, string url)
        {
            DownPath = downPath;
            Url = url;
        }

        /// <summary>
        /// May be null; DownloadNext then saves the file directly in the temp folder.
        /// </summary>
        public string DownPath { get; set; }

        public string Url { get; set; }
    }

    /// <summary>
    /// Downloads a list of files one after the other into temp/DownPath/ (under the program
    /// folder), keeping each under the name it has in its address, and shows the progress.
    /// Events come on the thread that called Start.
    /// </summary>
    public class UCDownloader : UserControl
    {
        private Label labFile;
        private Label labSize;
        private ProgressBar proBar;
        /// <summary>
        /// A new WebClient is made for each file; this field holds the one in progress so that Stop
        /// can cancel it.
        /// </summary>
        private WebClient client;
        private string tmpPath = "";
        private List<StructPath> paths = new List<StructPath>();
        /// <summary>
        /// Index into paths of the file in progress; it is also the Index of every event raised.
        /// </summary>
        private int current;

        public event UCAsyncCompletedEventHandler Completed;
        public event EventHandler AllCompleted;
        public event UCAsyncCompletedEventHandler ErrorAppear;

        public UCDownloader()
        {
            // Starts at 1, so sizes show in bytes until it is set; the progress handler also
            // treats 0 or a negative value as 1.
            Indent = 1;
            labFile = new Label() { AutoSize = true, Location = new System.Drawing.Point(0, 0) };
            proBar = new ProgressBar() { Location = new System.Drawing.Point(3, 20), Size = new System.Drawing.Size(160, 10), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            labSize = new Label() { AutoSize = true, Location = new System.Drawing.Point(0, 36) };
            Controls.Add(labFile);
            Controls.Add(proBar);
            Controls.Add(labSize);
        }

        /// <summary>
        /// Bytes per unit of the sizes shown (1048576 shows megabytes).
        /// </summary>
        public int Indent { get; set; }

        /// <summary>
        /// Shows the percentage beside the sizes.
        /// </summary>
        public bool ShowPer { get; set; }

        public void Set(string tmpPath, List<StructPath> paths)
        {
            // Null arguments become empty values, so Start with a null list raises AllCompleted at
            // once.
            this.tmpPath = tmpPath ?? "";
            this.paths = paths ?? new List<StructPath>();
            current = 0;
        }

        public void Start()
        {
            // Always starts again from the first file, so calling Start after an error downloads
            // the finished files again too.
            current = 0;
            DownloadNext();
        }

        public void Stop()
        {
            if (client != null)
                client.CancelAsync();
        }

        private void DownloadNext()
        {
            if (current >= paths.Count)
            {
                if (AllCompleted != null)
                    AllCompleted(this, EventArgs.Empty);
                return;
            }
            StructPath sp = paths[current];
            try
            {
                // A malformed address throws here; the catch reports it with the current index,
                // and no later file is started.
                Uri uri = new Uri(sp.Url);
                // Example: temp folder "temp" and DownPath "v3" give BaseDirectory\temp\v3.
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpPath, sp.DownPath ?? "");
                Directory.CreateDirectory(folder);
                labFile.Text = Path.GetFileName(uri.LocalPath);
                proBar.Value = 0;
                client = new WebClient();
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                client.DownloadFileAsync(uri, Path.Combine(folder, Path.GetFileName(uri.LocalPath)));
            }
            catch (Exception ex)
            {
                if (ErrorAppear != null)
                    ErrorAppear(this, new UCAsyncCompletedEventArgs() { Index = current, Error = ex });
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage is clamped to 0–100, because a ProgressBar throws when Value falls
            // outside its default range of 0 to 100.
            proBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            int unit = Indent > 0 ? Indent : 1;
            // Example: with Indent 1048576, 1572864 of 3145728 bytes shows as "1.5 / 3".
            labSize.Text = string.Format("{0:0.##} / {1:0.##}", (double)e.BytesReceived / unit, (double)e.TotalBytesToReceive / unit)
                + (ShowPer ? string.Format("  {0}%", proBar.Value) : "");
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled transfer raises no event and leaves current where it was.
            if (e.Cancelled)
                return;
            UCAsyncCompletedEventArgs args = new UCAsyncCompletedEventArgs() { Index = current, Error = e.Error };
            // After an error the index does not move on, so the chain stops at the failing file.
            if (e.Error != null)
            {
                if (ErrorAppear != null)
                    ErrorAppear(this, args);
                return;
            }
            // Set to 100 because the last progress report may not reach 100.
            proBar.Value = 100;
            if (Completed != null)
                Completed(this, args);
            current++;
            DownloadNext();
        }
    }
}
