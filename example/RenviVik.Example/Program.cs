using System;
using System.IO;
using Microsoft.Win32;
using RenviVik.Common;
using RenviVik.Office2010.Utils;

namespace RenviVik.Example
{
    /// <summary>
    /// What the Office add-in does on a save: ask the save option, make the result, log it.
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // RenviVik's setup writes this key; only where it is missing, the example logs to the current folder.
            if (Registry.CurrentUser.OpenSubKey(@"SOFTWARE\RenviVik") == null)
            {
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RenviVik").SetValue("FoldersPath", Environment.CurrentDirectory);
            }

            var document = new RenviVikDocument
            {
                DocumentName = Path.GetFileName(args[0]),
                FullFileName = Path.GetFullPath(args[0])
            };
            SaveForm.SaveOption option = SaveForm.ShowSaveForm();
            RenviVikResult result = option == SaveForm.SaveOption.None ? RenviVikResult.Fail(document) : RenviVikResult.Ok(document);

            Log.WriteLog("Example", document.DocumentName + "\t" + option);
            Console.WriteLine("{0}\t{1}\t{2}", document.DocumentName, option, result.Result);
        }
    }
}
