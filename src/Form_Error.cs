/*
 * Error dialog: the constructor sets caption and message label from its two strings after building
 * designer controls.
 */
using System;
using System.Windows.Forms;

namespace VelbeNia
{
    /// <summary>
    /// エラーダイアログ
    /// </summary>
    public partial class Form_Error : Form
    {
        public Form_Error(string title, string message)
        {
            InitializeComponent();
            this.Text = title;
            this.lblMessage.Text = message;
        }
    }
}
