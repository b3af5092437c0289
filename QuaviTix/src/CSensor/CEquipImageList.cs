using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 设备的图片列表：设备的图片键（fDOOnImg 等）取自图库，所以是图库的图片列表
    /// </summary>
    public static class CEquipImageList
    {
        public static ImageList GetImageList(string equipFID, int w, int h)
        {
            // Every equipment gets the same gallery list, sized w by h pixels.
            return JYConfig.AppImageInfo.GetImageList(w, h);
        }
    }
}
