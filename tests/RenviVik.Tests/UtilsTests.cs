/*
 * Tests the Office utilities. Log places and formats its lines according to the FoldersPath value
 * under HKCU\SOFTWARE\RenviVik and its private static logFile stream. Async.RunAsync must run work
 * on another thread, and the Raise extension must pass sender and args to generic and plain
 * handlers. GetTempFileName builds its names from DateTime ticks, and StringProtect.Unprotect must
 * handle DPAPI-protected Base64 text. The log test changes the user's registry and current folder
 * and restores both in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using RenviVik.Office2010.Utils;
using Xunit;

namespace RenviVik.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void LogAppendsTabSeparatedUtf8LinesToTheRegisteredFolder()
        {
            // A fresh folder for each run, so log.txt from earlier runs cannot change the line
            // count checked below.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string current = Environment.CurrentDirectory;
            string currentFolder = Path.Combine(folder, "current");
            Directory.CreateDirectory(currentFolder);
            var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RenviVik");
            // Every existing value is kept so that finally can restore the key, because it is
            // deleted further down.
            var saved = key.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
            // Log holds its stream open after the first write; the test reaches it through
            // reflection so that it can force the next write to pick a location again.
            FieldInfo logFile = typeof(Log).GetField("logFile", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                key.SetValue("FoldersPath", folder);
                Log.WriteLog("Word", "保存しました");
                Log.WriteLog("no app");

                // without the key, log.txt goes to the current folder
                ((FileStream)logFile.GetValue(null)).Dispose();
                // Disposing alone is not enough: the field must be null so the next WriteLog opens
                // a new file instead of reusing the closed stream.
                logFile.SetValue(null, null);
                // With the key gone, the next write has no FoldersPath and falls back to the
                // current folder, which was just changed.
                Registry.CurrentUser.DeleteSubKey(@"SOFTWARE\RenviVik");
                Environment.CurrentDirectory = currentFolder;
                Log.WriteLog("no key");
            }
            finally
            {
                // put the user's setting back
                Environment.CurrentDirectory = current;
                // CreateSubKey opens the key or creates it again, since it may already be deleted,
                // or the try may have thrown before that point.
                key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RenviVik");
                // Passing false means no exception if the value is already absent.
                key.DeleteValue("FoldersPath", false);
                foreach (var value in saved) key.SetValue(value.Key, value.Value);
            }

            // FileShare.ReadWrite lets the read succeed while Log still holds the file open.
            using (var stream = new FileStream(Path.Combine(currentFolder, "log.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Only the ending is checked; the text before the first tab is left unchecked.
                Assert.EndsWith("\tno key" + Environment.NewLine, new StreamReader(stream, Encoding.UTF8).ReadToEnd());
            }
            string[] lines;
            using (var stream = new FileStream(Path.Combine(folder, "log.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // RemoveEmptyEntries drops the empty piece after the final newline, so the two
                // writes give exactly two lines.
                lines = new StreamReader(stream, Encoding.UTF8).ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
            Assert.Equal(2, lines.Length);
            // Skip(1) ignores the first column; with an application name the line holds the
            // bracketed name and then the message, and without one only the message.
            Assert.Equal(new[] { "[Word]", "保存しました" }, lines[0].Split('\t').Skip(1));
            Assert.Equal(new[] { "no app" }, lines[1].Split('\t').Skip(1));
        }

        [Fact]
        public void RunAsyncRunsTheWorkOnAnotherThreadWithItsParameter()
        {
            int caller = Thread.CurrentThread.ManagedThreadId;
            int worker = caller;
            object received = null;
            // Waiting on both signals with a timeout makes a work item that never runs fail the
            // test instead of hanging it.
            var done = new CountdownEvent(2);
            Async.RunAsync(() => { worker = Thread.CurrentThread.ManagedThreadId; done.Signal(); });
            Async.RunAsync(p => { received = p; done.Signal(); }, "document");
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            // worker starts equal to caller, so work that ran on the calling thread, or never ran
            // at all, fails here.
            Assert.NotEqual(caller, worker);
            Assert.Equal("document", received);
        }

        [Fact]
        public void RaiseHandsSenderAndArgsToTheHandler()
        {
            var args = new UnhandledExceptionEventArgs("x", false);
            object seenSender = null, seenArgs = null;
            EventHandler<UnhandledExceptionEventArgs> generic = (s, e) => { seenSender = s; seenArgs = e; };
            args.Raise(this, ref generic);
            Assert.Same(this, seenSender);
            Assert.Same(args, seenArgs);

            seenSender = null;
            EventHandler plain = (s, e) => { seenSender = s; seenArgs = e; };
            EventArgs.Empty.Raise(this, ref plain);
            Assert.Same(this, seenSender);
            Assert.Same(EventArgs.Empty, seenArgs);

            // With null handlers, Raise must return without throwing; the test passes as long as
            // no exception escapes.
            generic = null;
            plain = null;
            args.Raise(this, ref generic);
            EventArgs.Empty.Raise(this, ref plain);
        }

        [Fact]
        public void TempFileNameIsRenviVikAndTheTicks()
        {
            long before = DateTime.Now.Ticks;
            string name = FileUtils.GetTempFileName();
            long after = DateTime.Now.Ticks;
            Assert.StartsWith("RenviVik-", name);
            long ticks = long.Parse(name.Substring("RenviVik-".Length));
            // Bracketing with DateTime.Now before and after means the name must use local-time
            // ticks; with a non-zero UTC offset, UTC ticks would fall outside the range.
            Assert.InRange(ticks, before, after);
        }

        [Fact]
        public void UnprotectReturnsProtectedTextAndEmptyForNonBase64()
        {
            // Protected for the current user with these entropy bytes, so Unprotect must use the
            // same scope and entropy to recover the text.
            byte[] secret = ProtectedData.Protect(Encoding.UTF8.GetBytes("パスワード"),
                Encoding.UTF8.GetBytes("ENTROPY_PLACEHOLDER"), DataProtectionScope.CurrentUser);
            Assert.Equal("パスワード", StringProtect.Unprotect(Convert.ToBase64String(secret)));
            // Input that is not valid Base64 gives an empty string instead of an exception.
            Assert.Equal("", StringProtect.Unprotect("not base64!"));
        }
    }
}
