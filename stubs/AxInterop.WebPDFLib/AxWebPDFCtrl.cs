// Stand-in for the vendor's WebPDF viewer ActiveX control, which cannot be had here.
// It remembers the file it was given; it renders nothing and places no seals.
using System.Windows.Forms;

namespace AxWebPDFLib
{
    public class AxWebPDFCtrl : Control
    {
        private string file;

        public void OpenLocalFile(string path)
        {
            file = path;
        }

        public void LoadFile(string path)
        {
            file = path;
        }

        public void ShowToolbar(bool show)
        {
        }

        /// <summary>number of seals in the document</summary>
        public int GetSealCount()
        {
            return 0;
        }

        public void Close()
        {
            file = null;
        }
    }
}
