/*
 * Appends timestamped, tab-separated UTF-8 lines to log.txt through one static stream opened on
 * the first write and kept open for later calls.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Text;

namespace RenviVik.Office2010.Utils
{
    /// <summary>
    /// ログ出力
    /// </summary>
    public class Log
    {
        private static FileStream logFile;

        /// <summary>
        /// ログファイルに出力
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string message)
        {
            WriteLog("", message);
        }

        public static void WriteLog(string app, string message)
        {
            if (Log.logFile == null)
            {
                // レジストリからログへの出力先を取得
                string path = (string)Registry.CurrentUser.OpenSubKey(@"SOFTWARE\RenviVik")?.GetValue("FoldersPath", "") ?? "";
                // A missing key or value leaves the folder empty, so log.txt opens relative to the
                // current directory; FileShare.ReadWrite lets other processes read the file while
                // it stays open.
                Log.logFile = File.Open(Path.Combine(path, "log.txt"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }

            // For example app "Word" gives "[Word]\t"; a null or blank app adds nothing.
            string appName = string.IsNullOrWhiteSpace(app) ? "" : "[" + app + "]\t";

            string line = DateTime.Now.ToString() + "\t" + appName + message + System.Environment.NewLine;
            
            //書き込むテキストをUTF8バイト配列に変換（日本語対策）
            byte[] buffer = new UTF8Encoding().GetBytes(line);

            //つづるテキストを書き込みStreamへ書き込む
            Log.logFile.Write(buffer, 0, buffer.Length);
            // フラッシュ
            Log.logFile.Flush();
        }
    }
}
