/*
 * Starts a delegate on a BackgroundWorker thread-pool thread and returns at once, either with no
 * argument or with one object passed through.
 */
using System;
using System.ComponentModel;

namespace RenviVik.Office2010.Utils
{
    public class Async
    {
        /// <summary>
        /// 引数の<c>Action</c>をバックグラウンドで実行する
        /// </summary>
        public static void RunAsync(Action method)
        {
            BackgroundWorker worker = new BackgroundWorker();
            // No completion handler is attached, so callers get no result or completion signal.
            worker.DoWork += (sender, e) =>
            {
                method();
            };
            worker.RunWorkerAsync();
        }

        public static void RunAsync(Action<object> method, object param)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                method(param);
            };
            worker.RunWorkerAsync();
        }
    }

}
