// Stand-in for the vendor's BJCA PDF seal ActiveX control, which cannot be had here.
// It remembers the file it was given and saves by copying it; it renders nothing and places no seals.
using System.IO;
using System.Windows.Forms;

namespace AxBJCAPdfSealLib
{
    public class AxBJCAPdfSeal : Control
    {
        private string file;

        public void Pdf_EnableToolBtn(string buttons, int state)
        {
        }

        public void Pdf_Open_path(string path)
        {
            file = path;
        }

        public void Pdf_Reload_page(int page, int flag)
        {
        }

        /// <summary>-1: no document open, -3: the document has no seal (none is placed here)</summary>
        public int Pdf_Verify()
        {
            return file == null ? -1 : -3;
        }

        /// <summary>writes the open document to path: 0 when saved, -1 when there is none</summary>
        public int Pdf_Save_Path(string path)
        {
            if (file == null || !File.Exists(file))
            {
                return -1;
            }
            if (Path.GetFullPath(path) != Path.GetFullPath(file))
            {
                File.Copy(file, path, true);
            }
            return 0;
        }
    }
}
