/*
 * Completion dialog whose caption and message label take the constructor's two strings once
 * designer controls exist.
 */
using System;
using System.Windows.Forms;

namespace VelbeNia
{
    /// <summary>
    /// 完了ダイアログ
    /// </summary>
    public partial class Form_Complete : Form
    {
        public Form_Complete(string title, string message)
        {
            InitializeComponent();
            this.Text = title;
            this.lblMessage.Text = message;
        }
    }
}
