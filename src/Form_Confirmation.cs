/*
 * Confirmation dialog with OK and Cancel buttons that joins its message lines with newlines into
 * one label. Each button handler first raises its event if anyone subscribed, then sets
 * DialogResult, which closes a dialog shown with ShowDialog, so subscribers run before ShowDialog
 * returns.
 */
using System;
using System.Windows.Forms;

namespace VelbeNia
{
    /// <summary>
    /// 確認ダイアログ（OK／キャンセル）
    /// </summary>
    public partial class Form_Confirmation : Form
    {
        public delegate void OK();
        public delegate void Cancel();

        public event OK btnOKEvent;
        public event Cancel btnCancelEvent;

        public Form_Confirmation(string title, string[] lines)
        {
            InitializeComponent();
            this.Text = title;
            this.lblMessage.Text = string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// A single message becomes a one-element array, so both constructors share the same label
        /// setup.
        /// </summary>
        public Form_Confirmation(string title, string message)
            : this(title, new string[] { message })
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnOKEvent != null)
            {
                btnOKEvent();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancelEvent != null)
            {
                btnCancelEvent();
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
