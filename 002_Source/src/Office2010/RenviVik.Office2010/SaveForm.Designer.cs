using System.Windows.Forms;
namespace RenviVik.Office2010.Utils
{
    partial class SaveForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSaveOptions = new System.Windows.Forms.GroupBox();
            this.checkSaveAsDesktopVersion = new System.Windows.Forms.RadioButton();
            this.checkSaveAsNewDocument = new System.Windows.Forms.RadioButton();
            this.checkSaveAsVersion = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxSaveOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSaveOptions
            // 
            this.groupBoxSaveOptions.Controls.Add(this.checkSaveAsDesktopVersion);
            this.groupBoxSaveOptions.Controls.Add(this.checkSaveAsNewDocument);
            this.groupBoxSaveOptions.Controls.Add(this.checkSaveAsVersion);
            this.groupBoxSaveOptions.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSaveOptions.Name = "groupBoxSaveOptions";
            this.groupBoxSaveOptions.Size = new System.Drawing.Size(260, 88);
            this.groupBoxSaveOptions.TabIndex = 0;
            this.groupBoxSaveOptions.TabStop = false;
            this.groupBoxSaveOptions.Text = "Save as options";
            // 
            // checkSaveAsDesktopVersion
            // 
            this.checkSaveAsDesktopVersion.AutoSize = true;
            this.checkSaveAsDesktopVersion.Location = new System.Drawing.Point(15, 65);
            this.checkSaveAsDesktopVersion.Name = "checkSaveAsDesktopVersion";
            this.checkSaveAsDesktopVersion.Size = new System.Drawing.Size(144, 17);
            this.checkSaveAsDesktopVersion.TabIndex = 2;
            this.checkSaveAsDesktopVersion.Text = "Save as Desktop version";
            this.checkSaveAsDesktopVersion.UseVisualStyleBackColor = true;
            this.checkSaveAsDesktopVersion.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // checkSaveAsNewDocument
            // 
            this.checkSaveAsNewDocument.AutoSize = true;
            this.checkSaveAsNewDocument.Location = new System.Drawing.Point(15, 42);
            this.checkSaveAsNewDocument.Name = "checkSaveAsNewDocument";
            this.checkSaveAsNewDocument.Size = new System.Drawing.Size(137, 17);
            this.checkSaveAsNewDocument.TabIndex = 1;
            this.checkSaveAsNewDocument.Text = "Save as new document";
            this.checkSaveAsNewDocument.UseVisualStyleBackColor = true;
            this.checkSaveAsNewDocument.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // checkSaveAsVersion
            // 
            this.checkSaveAsVersion.AutoSize = true;
            this.checkSaveAsVersion.Checked = true;
            this.checkSaveAsVersion.Location = new System.Drawing.Point(15, 19);
            this.checkSaveAsVersion.Name = "checkSaveAsVersion";
            this.checkSaveAsVersion.Size = new System.Drawing.Size(101, 17);
            this.checkSaveAsVersion.TabIndex = 0;
            this.checkSaveAsVersion.TabStop = true;
            this.checkSaveAsVersion.Text = "Save as version";
            this.checkSaveAsVersion.UseVisualStyleBackColor = true;
            this.checkSaveAsVersion.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 106);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(116, 106);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // SaveForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxSaveOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RenviVik";
            this.groupBoxSaveOptions.ResumeLayout(false);
            this.groupBoxSaveOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBoxSaveOptions;
        private RadioButton checkSaveAsDesktopVersion;
        private RadioButton checkSaveAsNewDocument;
        private RadioButton checkSaveAsVersion;
        private Button buttonCancel;
        private Button buttonOk;

    }
}
