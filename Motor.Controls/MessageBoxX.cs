/*
 * Shows an information box with only an OK button, titled 提示, owned by the given window when one
 * is passed. It is declared in System.Windows, so any file that imports that namespace can call
 * it.
 */
namespace System.Windows
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MessageBoxX
    {
        /// <summary>
        /// 信息提示;owner 为空时不指定所属窗体
        /// </summary>
        public static void Info(string message, Window owner)
        {
            if (owner == null)
            {
                MessageBox.Show(message, "提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show(owner, message, "提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
