/*
 * Reports an exception by appending a timestamped line with the full exception text to
 * ErrorLog.txt in a per-user folder, then shows only its message in an error box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace UI.ClientPublic
{
    /// <summary>错误处理：把错误告诉用户，并记入错误日志</summary>
    public class FrmErrHandle
    {
        /// <summary>程序可写的数据目录（用户的本地应用数据目录下）</summary>
        internal static string DataFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UI");
            // CreateDirectory does nothing when the folder exists, so every call can create it on
            // demand.
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void ErrorLogShow(Exception ex)
        {
            File.AppendAllText(Path.Combine(DataFolder(), "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
