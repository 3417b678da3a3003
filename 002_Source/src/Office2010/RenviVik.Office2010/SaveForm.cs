/*
 * Modal dialog that asks which of three save modes to use and returns it as a SaveOption. Each
 * radio button carries its option in Tag, and one shared CheckedChanged handler copies the checked
 * button's Tag into the stored choice, which ShowSaveForm reads after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace RenviVik.Office2010.Utils
{
    public partial class SaveForm : Form
    {
        public enum SaveOption
        {
            None = 0,
            SaveAsVersion = 1,
            SaveAsNewDocument = 2,
            SaveAsDesktopVersion = 3
        }

        SaveOption _selectedSaveOption;        

        /// <summary>
        /// Returns None unless the dialog ends with OK, so Cancel, Escape or closing the window all
        /// give None.
        /// </summary>
        public static SaveOption ShowSaveForm()
        {
            SaveForm f = new SaveForm();
            return f.ShowDialog() == DialogResult.OK ? f.SelectedSaveOption : SaveOption.None;
        }

        public SaveOption SelectedSaveOption
        {
            get { return _selectedSaveOption; }
        }

        public SaveForm()
        {
            this.InitializeComponent();
            this.checkSaveAsVersion.Tag = SaveOption.SaveAsVersion;
            this.checkSaveAsNewDocument.Tag = SaveOption.SaveAsNewDocument;
            this.checkSaveAsDesktopVersion.Tag = SaveOption.SaveAsDesktopVersion;
            // Matches checkSaveAsVersion being checked at design time, since its Checked is set
            // before the handler is attached and no event fires for it.
            this._selectedSaveOption = SaveOption.SaveAsVersion;
        }

        private void check_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;
            if (null == button)
            {
                return;
            }

            // A switch raises the event on both the button losing and the button gaining the
            // check; only the newly checked one sets the choice.
            if (!button.Checked)
            {
                return;
            }

            this._selectedSaveOption = (SaveOption)button.Tag;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _selectedSaveOption = SaveOption.None;
            this.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
