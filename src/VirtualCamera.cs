using System;
using System.IO;
using System.Linq;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// The program's own camera kind: takes the image files of a folder in turn, sorted by name,
    /// starting again at the first after the last.
    /// </summary>
    public class VirtualCamera : CamerBase
    {
        private static readonly string[] ImageExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".tif", ".tiff" };

        public string m_ImageFolder = string.Empty;
        /// <summary>Position of the next file to take.</summary>
        private int m_FileIndex;

        public VirtualCamera()
        {
        }

        public VirtualCamera(string name, string folder)
        {
            m_CamName = name;
            m_ImageFolder = folder;
        }

        /// <summary>Connected when the image folder exists.</summary>
        public override bool Connect()
        {
            m_bConnected = !string.IsNullOrEmpty(m_ImageFolder) && Directory.Exists(m_ImageFolder);
            return m_bConnected;
        }

        /// <summary>
        /// Reads the next image file of the folder into m_Image. False when not connected, when
        /// the folder holds no image file, or when the file can't be read.
        /// </summary>
        public override bool CaptureImage(bool trigger)
        {
            if (!m_bConnected)
                return false;
            try
            {
                string[] files = Directory.GetFiles(m_ImageFolder)
                    .Select(Path.GetFileName)
                    .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                    .ToArray();
                if (files.Length == 0)
                    return false;
                if (m_FileIndex >= files.Length)
                    m_FileIndex = 0;
                HImage image = new HImage();
                image.ReadImage(Path.Combine(m_ImageFolder, files[m_FileIndex]));
                m_FileIndex = (m_FileIndex + 1) % files.Length;
                // m_Image is the camera's own frame: the one it replaces is freed, and whoever
                // keeps a frame keeps a copy.
                HImage previous = m_Image;
                m_Image = image;
                previous?.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return false;
            }
        }
    }
}
