// Stand-in for AForge.NET's webcam capture (AForge.Video, AForge.Video.DirectShow, AForge.Controls),
// which reaches cameras through DirectShow on Windows. These machines have no camera: the device
// list is empty, so the program's capture window offers no camera and the photo comes from a file.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AForge.Video
{
    public interface IVideoSource
    {
        void Start();
        void SignalToStop();
        void WaitForStop();
        bool IsRunning { get; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly System.Guid VideoInputDevice = new System.Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; set; }
        public string MonikerString { get; set; }
    }

    /// <summary>The capture devices of a category: none here.</summary>
    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(System.Guid category)
        {
        }
    }

    /// <summary>A camera: with no DirectShow there is none to run.</summary>
    public class VideoCaptureDevice : AForge.Video.IVideoSource
    {
        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
        }

        public string Source { get; private set; }
        public Size DesiredFrameSize { get; set; }
        public int DesiredFrameRate { get; set; }
        public bool IsRunning { get; private set; }
        public void Start() { }
        public void SignalToStop() { IsRunning = false; }
        public void WaitForStop() { }
    }
}

namespace AForge.Controls
{
    /// <summary>Shows the frames of a video source; without a running source it stays empty.</summary>
    public class VideoSourcePlayer : Control
    {
        public AForge.Video.IVideoSource VideoSource { get; set; }

        public bool IsRunning
        {
            get { return VideoSource != null && VideoSource.IsRunning; }
        }

        public void Start()
        {
            if (VideoSource != null) VideoSource.Start();
        }

        public void SignalToStop()
        {
            if (VideoSource != null) VideoSource.SignalToStop();
        }

        public void WaitForStop()
        {
            if (VideoSource != null) VideoSource.WaitForStop();
        }

        public Bitmap GetCurrentVideoFrame()
        {
            return null;
        }
    }
}
