/*
 * Shows generated script code in a read-only text box. When the form appears, focus goes to a
 * separate button, and Ctrl+A in the text box selects all of the code.
 */
using System;
using System.Windows.Forms;

namespace IvmpGuiEditor
{
    public partial class frmCodeGenerated : Form
    {
        public frmCodeGenerated()
        {
            InitializeComponent();
        }

        private void frmCodeGenerated_Shown(object sender, EventArgs e)
        {
            btnFocus.Focus();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                ((TextBox)sender).SelectAll();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
    }
}
