using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BusinessObjects;

namespace UserInterface.ObjectPanels
{
    /// <summary>
    /// Edit panel for an Attachment: title, file name, date and the attached file itself. The owner
    /// of the attachment is never shown, since flights and logbook pages have no Name.
    /// </summary>
    public partial class AttachmentDiv : ObjectDiv
    {
        /// <summary>
        /// Bytes of a file chosen since the controls were filled; null while the stored data stands.
        /// </summary>
        private byte[] _data;

        public AttachmentDiv()
        {
            InitializeComponent();
        }

        protected override void UpdateControlsFromObject()
        {
            Attachment attachment = (Attachment)_businessObject;

            titleTextBox.Text = attachment.Title;
            fileNameTextBox.Text = attachment.FileName;
            datePicker.Value = attachment.DateAndTime;
            _data = null;
        }

        protected override void UpdateObjectFromControls()
        {
            Attachment attachment = (Attachment)_businessObject;

            attachment.Title = titleTextBox.Text;
            attachment.FileName = fileNameTextBox.Text;
            attachment.DateAndTime = datePicker.Value;
            if (_data != null)
                attachment.Data = _data;
        }

        /// <summary>
        /// A stored attachment needs a title and a file name, or the attachment list no longer loads.
        /// </summary>
        public override void OnValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ensure the valid flag is correct!
            IsValid = true;
            if (string.IsNullOrEmpty(titleTextBox.Text.Trim()))
            {
                titleTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                titleTextBox.BackColor = Color.White;
            }
            if (string.IsNullOrEmpty(fileNameTextBox.Text.Trim()))
            {
                fileNameTextBox.BackColor = Color.Red;
                IsValid = false;
            }
            else
            {
                fileNameTextBox.BackColor = Color.White;
            }
        }

        public override bool Focus()
        {
            return titleTextBox.Focus();
        }

        private void OnDataChanged(object sender, EventArgs e)
        {
            Mode = Modes.Edit;
        }

        /// <summary>
        /// Reads the chosen file; its bytes and name are written to the attachment when it is saved.
        /// </summary>
        private void OnAttachFileButtonClick(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                _data = File.ReadAllBytes(openFileDialog.FileName);
                fileNameTextBox.Text = Path.GetFileName(openFileDialog.FileName);
                Mode = Modes.Edit;
                OnValidate(this, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// Writes the attached file, or the one just chosen, to the place the user picks.
        /// </summary>
        private void OnSaveFileButtonClick(object sender, EventArgs e)
        {
            saveFileDialog.FileName = fileNameTextBox.Text;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                File.WriteAllBytes(saveFileDialog.FileName, _data != null ? _data : ((Attachment)_businessObject).Data);
            }
        }
    }
}
