/*
 * Extension methods that raise an event from its EventArgs, for generic and plain EventHandler
 * fields passed by ref.
 */
using System;
using System.Threading;


namespace RenviVik.Office2010.Utils
{
    /// <summary>
    /// イベント発火用モジュール
    /// </summary>
    public static class EventArgsExtensions
    {
        /// <summary>
        /// Raise 拡張メソッド
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        /// <param name="eventDelegate"></param>
        public static void Raise<T>(this T e, object sender, ref EventHandler<T> eventDelegate)
            where T : EventArgs
        {
            // Compare-and-swap of null with null changes nothing but reads the field atomically;
            // invoking the local copy means a handler removed by another thread after the check
            // cannot leave a null delegate to call.
            var handler = Interlocked.CompareExchange(ref eventDelegate, null, null);
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void Raise(this EventArgs e, object sender, ref EventHandler eventDelegate)
        {
            var handler = Interlocked.CompareExchange(ref eventDelegate, null, null);
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
