// Stand-in for the maker's helper library TGMTcs, which no registry serves: image loading and
// cloning, Vietnamese accent removal, webcam resolution choice, sound and the settings registry.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using AForge.Video.DirectShow;
using Microsoft.Win32;

namespace TGMTcs
{
    public static class TGMTimage
    {
        /// <summary>
        /// Reads the image into memory so the file is not kept open; null when the file is missing.
        /// </summary>
        public static Bitmap LoadBitmapWithoutLock(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        public static Bitmap FastClone(Bitmap bmp)
        {
            return bmp.Clone(new Rectangle(0, 0, bmp.Width, bmp.Height), bmp.PixelFormat);
        }
    }

    public static class TGMTutil
    {
        /// <summary>
        /// "Nguyễn Văn Đức" gives "Nguyen Van Duc".
        /// </summary>
        public static string RemoveVNaccent(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }
    }

    public static class TGMTwebcam
    {
        /// <summary>
        /// The device's capability at index, or null when it has no such one.
        /// </summary>
        public static VideoCapabilities SelectResolution(VideoCaptureDevice device, int index)
        {
            VideoCapabilities[] capabilities = device.VideoCapabilities;
            return index >= 0 && index < capabilities.Length ? capabilities[index] : null;
        }
    }

    public static class TGMTsound
    {
        /// <summary>
        /// Sound output is a device that is not here: this says what would be played.
        /// </summary>
        public static void PlaySoundAsync(string path)
        {
            Console.WriteLine("Sound: playing " + path);
        }
    }

    /// <summary>
    /// Settings kept in the registry under HKEY_CURRENT_USER\Software\IDCardScanner (Mono keeps that
    /// key in ~/.mono/registry).
    /// </summary>
    public class TGMTregistry
    {
        private const string KEY = @"Software\IDCardScanner";
        private static TGMTregistry m_instance;

        public static TGMTregistry GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTregistry();
            }
            return m_instance;
        }

        public void SaveValue(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
            {
                key.SetValue(name, value.ToString());
            }
        }

        private string ReadValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }

        public bool ReadBool(string name, bool defaultValue)
        {
            bool value;
            return bool.TryParse(ReadValue(name), out value) ? value : defaultValue;
        }

        public int ReadInt(string name, int defaultValue)
        {
            int value;
            return int.TryParse(ReadValue(name), out value) ? value : defaultValue;
        }

        public string ReadString(string name, string defaultValue)
        {
            return ReadValue(name) ?? defaultValue;
        }
    }
}
