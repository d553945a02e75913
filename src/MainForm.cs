/*
 * Main window whose Settings button opens SettingsFrm as a modal dialog owned by this form.
 */
using System;
using System.Windows.Forms;

namespace NortaZo
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            new SettingsFrm(this).ShowDialog(this);
        }
    }
}
