using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 图库：列出图片列表中的图片，双击选中一张（SelKey）并关闭
    /// </summary>
    public class FrmSelImage : DevComponents.DotNetBar.OfficeForm
    {
        public string SelKey = "";
        private ListView listImage = new ListView();

        public FrmSelImage()
        {
            Text = "图库";
            Width = 600;
            Height = 400;
            listImage.Dock = DockStyle.Fill;
            listImage.View = View.LargeIcon;
            listImage.DoubleClick += (s, e) =>
            {
                if (listImage.SelectedItems.Count == 0) return;
                // Items are added with the key as their image key, so this is the image list key.
                SelKey = listImage.SelectedItems[0].ImageKey;
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(listImage);
        }

        public void Init(ImageList images, string selkey)
        {
            // Until a double-click, SelKey holds the current key.
            SelKey = selkey;
            listImage.LargeImageList = images;
            listImage.Items.Clear();
            foreach (string key in images.Images.Keys)
            {
                var item = listImage.Items.Add(key, key);
                // Preselects the image already in use.
                item.Selected = key == selkey;
            }
        }
    }
}
