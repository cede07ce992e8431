// Stand-in for the vendor's HWPostil PDF seal ActiveX control, which cannot be had here.
// It remembers the file it was given and saves by copying it; it renders nothing. A mouse click on it
// while a document is open places one seal, which GetNoteNum counts; the saved copy holds no seal image.
using System.IO;
using System.Windows.Forms;

namespace AxHWPOSTILLib
{
    public class AxHWPostil : Control
    {
        private string file;
        private int seals;

        /// <summary>zero-based page shown; -1 while no document is open</summary>
        public int CurrPage
        {
            get { return file == null ? -1 : 0; }
        }

        public void Login(string userName, int loginType, int right, string password, string serverAddress)
        {
        }

        public void HideBarItems(int barType, int item1, int item2, int item3, int item4, int item5)
        {
        }

        public void LoadFile(string path)
        {
            file = path;
            seals = 0;
        }

        /// <summary>a click places one seal on the open document</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (file != null)
            {
                seals++;
            }
        }

        /// <summary>number of seals placed on the open document</summary>
        public int GetNoteNum(int noteType)
        {
            return seals;
        }

        /// <summary>writes the open document to path; 0 when there is none</summary>
        public int SaveTo(string path, string fileType, int flag)
        {
            if (file == null || !File.Exists(file))
            {
                return 0;
            }
            if (Path.GetFullPath(path) != Path.GetFullPath(file))
            {
                File.Copy(file, path, true);
            }
            return 1;
        }

        public void CloseDoc(int flag)
        {
            file = null;
            seals = 0;
        }
    }
}
