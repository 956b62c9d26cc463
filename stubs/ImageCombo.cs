// Stands in for the ImageCombo control (System.Windows.Forms.ImageCombo and ImageComboItem): a
// ComboBox that draws each item's image from its ImageList before the item's text.
using System.Drawing;

namespace System.Windows.Forms
{
    public class ImageCombo : ComboBox
    {
        private ImageList mImageList;

        public ImageCombo()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ImageList ImageList
        {
            get { return mImageList; }
            set
            {
                mImageList = value;
                if (value != null) ItemHeight = value.ImageSize.Height;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                int x = e.Bounds.Left;
                ImageComboItem item = Items[e.Index] as ImageComboItem;
                if (item != null && mImageList != null && item.ImageIndex >= 0 && item.ImageIndex < mImageList.Images.Count)
                {
                    mImageList.Draw(e.Graphics, x, e.Bounds.Top, item.ImageIndex);
                    x += mImageList.ImageSize.Width;
                }
                using (SolidBrush b = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, b, x, e.Bounds.Top);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ImageComboItem
    {
        public string Text;
        public int ImageIndex;

        public ImageComboItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
