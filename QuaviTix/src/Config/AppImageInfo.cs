using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JYConfig
{
    /// <summary>
    /// 图库：程序目录 Image 下的图片，以文件名为键；区域背景在 bkImage 下。找不到的键不显示图片
    /// </summary>
    public static class AppImageInfo
    {
        public static string ImagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image");
        public static string BkImagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bkImage");
        /// <summary>
        /// Keys are bare file names as found in the Image folder.
        /// </summary>
        private static Dictionary<string, Image> m_images = new Dictionary<string, Image>();

        public static void Init()
        {
            Directory.CreateDirectory(ImagePath);
            Directory.CreateDirectory(BkImagePath);
            // A fresh dictionary is filled and swapped in at the end, so lookups during a reload
            // see the old set until the new one is complete. Files that fail to load are skipped.
            var images = new Dictionary<string, Image>();
            foreach (string file in Directory.GetFiles(ImagePath))
            {
                try { images[Path.GetFileName(file)] = Image.FromFile(file); }
                catch (Exception) { }
            }
            m_images = images;
        }

        public static ImageList GetImageList(int w, int h)
        {
            // Every image is scaled to w×h and keyed by its file name.
            var list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(w, h) };
            foreach (var kv in m_images)
                list.Images.Add(kv.Key, kv.Value);
            return list;
        }

        public static Image GetImage(int w, int h, string key)
        {
            Image img;
            // A null or unknown key gives a blank w×h bitmap, never null.
            if (key == null || !m_images.TryGetValue(key, out img)) return new Bitmap(w, h);//没有的图片用空白
            return new Bitmap(img, w, h);
        }

        /// <summary>
        /// 背景图；w、h 为0时保持原尺寸
        /// </summary>
        public static Image GetbkImage(string file, int w, int h)
        {
            string path = Path.Combine(BkImagePath, file);
            if (!File.Exists(path)) return null;
            // Copying into a new Bitmap lets the loaded image be disposed, which releases the
            // file. A missing file gives null.
            using (var img = Image.FromFile(path))
                return (w > 0 && h > 0) ? new Bitmap(img, w, h) : new Bitmap(img);
        }
    }
}
