/*
 * Drives the real modal SaveForm through ShowSaveForm and checks which SaveOption comes back for
 * each way of ending it. ShowAndClick hooks Application.Idle before the blocking call, so its
 * handler runs inside the dialog's own message loop. The handler finds the form, unhooks itself,
 * clicks controls by name, and closes the form if no click set a DialogResult.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenviVik.Office2010.Utils;
using Xunit;

namespace RenviVik.Tests
{
    public class SaveFormTests
    {
        // Clicks the named controls of the open SaveForm, in order, once the modal dialog is idle;
        // then closes it, as the title-bar close button does, if no button did.
        static SaveForm.SaveOption ShowAndClick(params string[] controlNames)
        {
            // Declared as null first so the lambda can name itself when unsubscribing.
            EventHandler onIdle = null;
            onIdle = (sender, e) =>
            {
                var form = Application.OpenForms.OfType<SaveForm>().FirstOrDefault();
                // Idle can fire before the form is listed in OpenForms; returning leaves the
                // handler hooked for the next idle.
                if (form == null)
                {
                    return;
                }
                // Unhooked before clicking, because Idle is static and a leftover handler would
                // also click the form of the next ShowAndClick call.
                Application.Idle -= onIdle;
                foreach (var name in controlNames)
                {
                    // Find searches nested containers too; Single throws when a name is missing or
                    // repeated, so a renamed control fails the test instead of being skipped.
                    var control = form.Controls.Find(name, true).Single();
                    (control as RadioButton)?.PerformClick();
                    (control as Button)?.PerformClick();
                }
                // Clicking a radio button leaves DialogResult at None, and without Close the modal
                // call would never return.
                if (form.DialogResult == DialogResult.None)
                {
                    form.Close();
                }
            };
            Application.Idle += onIdle;
            return SaveForm.ShowSaveForm();
        }

        [Fact]
        public void DialogGivesTheChosenOption()
        {
            // With no choice made, OK gives SaveAsVersion; Cancel and closing the window both give
            // None.
            Assert.Equal(SaveForm.SaveOption.SaveAsVersion, ShowAndClick("buttonOk"));
            Assert.Equal(SaveForm.SaveOption.SaveAsNewDocument, ShowAndClick("checkSaveAsNewDocument", "buttonOk"));
            Assert.Equal(SaveForm.SaveOption.None, ShowAndClick("checkSaveAsDesktopVersion", "buttonCancel"));
            Assert.Equal(SaveForm.SaveOption.None, ShowAndClick("checkSaveAsDesktopVersion"));
        }
    }
}
