/*
 * Empties a folder or deletes one file, and each does nothing when the target path does not exist.
 */
using System.IO;

namespace Cydebex.Communal
{
    /// <summary>
    /// 文件夹操作
    /// </summary>
    public static class DirectoryHelper
    {
        /// <summary>
        /// 清空文件夹;文件夹不存在时不做任何事
        /// </summary>
        /// <param name="directory">文件夹</param>
        /// <param name="deleteSubDirectory">是否同时删除子文件夹</param>
        public static void DeleteFileFromDirectory(string directory, bool deleteSubDirectory)
        {
            if (!Directory.Exists(directory))
            {
                return;
            }
            // Only files directly in the folder are deleted; the folder itself is kept.
            foreach (string file in Directory.GetFiles(directory))
            {
                File.Delete(file);
            }
            if (deleteSubDirectory)
            {
                foreach (string subDirectory in Directory.GetDirectories(directory))
                {
                    // A recursive delete removes each subfolder with everything inside it; without
                    // the flag, subfolders and their files stay.
                    Directory.Delete(subDirectory, true);
                }
            }
        }

        /// <summary>
        /// 删除文件;文件不存在时不做任何事
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
