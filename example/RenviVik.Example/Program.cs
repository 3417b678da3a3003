using System;
using System.IO;
using RenviVik.Common;
using RenviVik.Office2010.Utils;

namespace RenviVik.Example
{
    /// <summary>
    /// What the Office add-in does on a save: ask the save option, make the result, log it.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The save dialog is a Windows Forms window, and Windows Forms needs a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var document = new RenviVikDocument
            {
                DocumentName = Path.GetFileName(args[0]),
                FullFileName = Path.GetFullPath(args[0])
            };
            SaveForm.SaveOption option = SaveForm.ShowSaveForm();
            // Only a dismissed dialog (None) counts as failure; every other option gives Ok.
            RenviVikResult result = option == SaveForm.SaveOption.None ? RenviVikResult.Fail(document) : RenviVikResult.Ok(document);

            Log.WriteLog("Example", document.DocumentName + "\t" + option);
            Console.WriteLine("{0}\t{1}\t{2}", document.DocumentName, option, result.Result);
        }
    }
}
