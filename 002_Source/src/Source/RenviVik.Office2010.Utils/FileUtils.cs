/*
 * Returns a fixed prefix plus the current tick count, with no folder or extension; calls in the
 * same tick get the same name.
 */
using System;

namespace RenviVik.Office2010.Utils
{
    /// <summary>
    /// ファイル系のユーティリティ。
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// テンポラリなファイル名を返す
        /// </summary>
        public static string GetTempFileName()
        {
            return "RenviVik-" + DateTime.Now.Ticks;
        }
    }
}
