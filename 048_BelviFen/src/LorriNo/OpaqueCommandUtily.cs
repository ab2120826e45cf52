using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// Lays a CustomOpaqueLayer over a control while its data loads, and takes it away again.
    /// </summary>
    public class OpaqueCommandUtily
    {
        private CustomOpaqueLayer opaqueLayer;

        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingImage)
        {
            if (opaqueLayer == null)
            {
                opaqueLayer = new CustomOpaqueLayer(alpha, isShowLoadingImage);
                opaqueLayer.Dock = DockStyle.Fill;
            }
            control.Controls.Add(opaqueLayer);
            opaqueLayer.BringToFront();
            opaqueLayer.Enabled = true;
            opaqueLayer.Visible = true;
        }

        public void HideOpaqueLayer()
        {
            if (opaqueLayer != null)
            {
                opaqueLayer.Visible = false;
                opaqueLayer.Enabled = false;
            }
        }
    }

    /// <summary>
    /// The text of a caption key (the export option forms' captions).
    /// </summary>
    public delegate string TranslateHandler(string key);
}
