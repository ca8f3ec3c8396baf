using System.Drawing;
using System.IO;

namespace SirFire3.GUI.Communications.TX
{
    public partial class Panel_ConnectionStart : Panel_Communication
    {
        /// <summary>
        /// First wizard page: connection state, warning and the picture of the panel's USB plug.
        /// </summary>
        public Panel_ConnectionStart(string imageFile)
        {
            InitializeComponent();
            ReloadImage(imageFile);
        }

        /// <summary>
        /// A missing file leaves the page without picture.
        /// </summary>
        public void ReloadImage(string imageFile)
        {
            Image old = Image_PB.Image;
            Image_PB.Image = (!string.IsNullOrEmpty(imageFile) && File.Exists(imageFile)) ? Image.FromFile(imageFile) : null;
            old?.Dispose();
        }
    }
}
