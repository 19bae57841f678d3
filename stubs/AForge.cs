// Stand-in for AForge.Video and AForge.Video.DirectShow (webcam capture), which no registry serves.
// No camera is attached here: each image file in the folder "webcam" of the working folder is one
// device, in the order of their names, and a started device sends that image as its frame about
// ten times a second. The file is read again for every frame, so replacing it changes the scene.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using TGMTcs;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; private set; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        private static readonly string[] m_extensions = { ".jpg", ".jpeg", ".png", ".bmp" };

        public FilterInfoCollection(Guid category)
        {
            if (!Directory.Exists("webcam"))
            {
                return;
            }
            string[] files = Directory.GetFiles("webcam");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (Array.IndexOf(m_extensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                {
                    Add(new FilterInfo(file));
                }
            }
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice
    {
        private readonly string m_path;
        private Thread m_thread;
        private volatile bool m_stop;

        public event AForge.Video.NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string monikerString)
        {
            m_path = monikerString;
        }

        public VideoCapabilities VideoResolution { get; set; }

        public VideoCapabilities[] VideoCapabilities
        {
            get
            {
                using (Bitmap bmp = TGMTimage.LoadBitmapWithoutLock(m_path))
                {
                    return bmp == null ? new VideoCapabilities[0] : new[] { new VideoCapabilities(bmp.Size) };
                }
            }
        }

        public void Start()
        {
            if (m_thread != null)
            {
                return;
            }
            m_stop = false;
            m_thread = new Thread(Run);
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        public void Stop()
        {
            m_stop = true;
            if (m_thread != null && m_thread != Thread.CurrentThread)
            {
                m_thread.Join();
            }
            m_thread = null;
        }

        private void Run()
        {
            while (!m_stop)
            {
                Bitmap frame = TGMTimage.LoadBitmapWithoutLock(m_path);
                if (frame != null)
                {
                    AForge.Video.NewFrameEventHandler handler = NewFrame;
                    if (handler != null)
                    {
                        handler(this, new AForge.Video.NewFrameEventArgs(frame));
                    }
                    // As with a real camera, the frame is only valid during the handlers.
                    frame.Dispose();
                }
                Thread.Sleep(100);
            }
        }
    }
}
