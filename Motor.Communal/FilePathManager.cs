/*
 * Builds the on-disk paths for one bid application's working files. Every path sits under UserFile
 * beside the executable, in a folder named by gbaId, and that folder is created on each lookup,
 * even by the Exist checks. Working PDFs and the relation JSON live directly in that folder. The
 * Zip getters place copies in its Zip subfolder, creating that subfolder and deleting any file
 * already at the returned path. The archive is written to the application folder itself, outside
 * the Zip folder being packed.
 */
using System;
using System.IO;
using Motor.Model;

namespace Motor.Communal
{
    /// <summary>
    /// 投标文件工作路径:每个投标申请(gbaId)一个文件夹
    /// </summary>
    public class FilePathManager
    {
        /// <summary>
        /// 用户工作文件所在文件夹
        /// </summary>
        public string userFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserFile");

        private string GetFolder(GpWsBidApplyMakeBidFileQueryBO model)
        {
            // For example, gbaId 42 gives C:\App\UserFile\42; CreateDirectory does nothing when
            // the folder already exists, so repeated calls leave it as is.
            string folder = Path.Combine(userFile, model.gbaId.ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private string GetFile(GpWsBidApplyMakeBidFileQueryBO model, string fileName)
        {
            return Path.Combine(GetFolder(model), fileName);
        }

        private string GetZipFile(GpWsBidApplyMakeBidFileQueryBO model, string fileName)
        {
            // For example, gbaId 42 and SignBidFile.pdf give
            // C:\App\UserFile\42\Zip\SignBidFile.pdf.
            string folder = GetZipPath(model);
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, fileName);
            // an earlier export leaves its files here; the copy into the package folder needs the path free
            File.Delete(file);
            return file;
        }

        public string GetBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "BidFile.pdf"); }

        public string GetSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "SignBidFile.pdf"); }

        public string GetSignBidFileViewPdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "SignBidFileView.pdf"); }

        /// <summary>
        /// It uses the same file name as the working copy, so the package holds SignBidFile.pdf
        /// under its usual name.
        /// </summary>
        public string GetSignBidFileZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetZipFile(model, "SignBidFile.pdf"); }

        public string GetFirstBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "FirstBidFile.pdf"); }

        public string GetSecondBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "SecondBidFile.pdf"); }

        public string GetFirstSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "FirstSignBidFile.pdf"); }

        public string GetSecondSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "SecondSignBidFile.pdf"); }

        public string GetFirstSignBidFileViewPdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "FirstSignBidFileView.pdf"); }

        public string GetSecondSignBidFileViewPdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "SecondSignBidFileView.pdf"); }

        public string GetFirstSignBidFileZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetZipFile(model, "FirstSignBidFile.pdf"); }

        public string GetSecondSignBidFileZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetZipFile(model, "SecondSignBidFile.pdf"); }

        /// <summary>
        /// This is the working path; the copy placed in the Zip folder comes from
        /// GetRelationFileZipPath.
        /// </summary>
        public string GetRelationFilePath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFile(model, "Relation.json"); }

        public string GetRelationFileZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetZipFile(model, "Relation.json"); }

        /// <summary>
        /// 打包内容所在文件夹
        /// </summary>
        public string GetZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return Path.Combine(GetFolder(model), "Zip"); }

        /// <summary>
        /// 压缩包写入的文件夹
        /// </summary>
        public string GetZipUrlPath(GpWsBidApplyMakeBidFileQueryBO model) { return GetFolder(model); }

        /// <summary>
        /// The Exist checks test only the working files in the application folder, never the copies
        /// in the Zip folder.
        /// </summary>
        public bool ExistSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetSignBidFilePdfPath(model)); }

        public bool ExistFirstBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetFirstBidFilePdfPath(model)); }

        public bool ExistSecondBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetSecondBidFilePdfPath(model)); }

        public bool ExistFirstSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetFirstSignBidFilePdfPath(model)); }

        public bool ExistSecondSignBidFilePdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetSecondSignBidFilePdfPath(model)); }

        public bool ExistFirstSignBidFileViewPdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetFirstSignBidFileViewPdfPath(model)); }

        public bool ExistSecondSignBidFileViewPdfPath(GpWsBidApplyMakeBidFileQueryBO model) { return File.Exists(GetSecondSignBidFileViewPdfPath(model)); }

        /// <summary>
        /// GetZipPath creates the application folder but not Zip, so this returns true only once a
        /// Zip getter has run for this gbaId or the folder was made some other way.
        /// </summary>
        public bool ExistsZipPath(GpWsBidApplyMakeBidFileQueryBO model) { return Directory.Exists(GetZipPath(model)); }
    }
}
