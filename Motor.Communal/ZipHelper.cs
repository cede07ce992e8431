/*
 * Packs a folder's contents into a named zip archive in a target folder, creating the target
 * folder first.
 */
using System.IO;
using System.IO.Compression;

namespace Cydebex.Communal
{
    /// <summary>
    /// 压缩
    /// </summary>
    public static class ZipHelper
    {
        /// <summary>
        /// 把文件夹内容压缩为 targetDirectory\zipName.zip
        /// </summary>
        /// <param name="overwrite">已有同名压缩包时是否覆盖</param>
        public static void ZipDirectory(string sourceDirectory, string targetDirectory, string zipName, bool overwrite)
        {
            Directory.CreateDirectory(targetDirectory);
            string zipPath = Path.Combine(targetDirectory, zipName + ".zip");
            if (overwrite && File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }
            // This throws if the archive already exists and overwrite is false; zipName Bid writes
            // target\Bid.zip.
            ZipFile.CreateFromDirectory(sourceDirectory, zipPath);
        }
    }
}
