/*
 * Edits two settings, "Prepare" and "Overwrite", kept as string values under
 * SOFTWARE\VeldaNix\<product name> in the current user's registry. The constructor turns stored
 * values into combo selections. The OK handler turns selections back: index 0 stores "0", index 1
 * stores "1", and index 2 deletes the value, so a missing value comes back as index 2 on the next
 * open.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NortaZo
{
    public partial class SettingsFrm : Form
    {
        public MainForm parentWnd;

        public String ReaderName = "";
        ArrayList ProcessActions = new ArrayList();
        public SettingsFrm(MainForm window)
        {
            InitializeComponent();
            buttonOk.DialogResult = DialogResult.OK;
            parentWnd = window;

            // A null result means the subkey or value is absent and selects index 2. Any other
            // text, including "" from a failed read, matches no branch and leaves the selection
            // unchanged.
            string prepare_behaviour = ReadRegister("Prepare");
            if (prepare_behaviour == null) {
                Prepare_combo.SelectedIndex = 2;
            } else if (prepare_behaviour.Equals("0")) {
                Prepare_combo.SelectedIndex = 0;
            } else if (prepare_behaviour.Equals("1")) {
                Prepare_combo.SelectedIndex = 1;
            }

            string overwrite_behaviour = ReadRegister("Overwrite");
            if (overwrite_behaviour == null) {
                overwrite_combo.SelectedIndex = 2;
            } else if (overwrite_behaviour.Equals("0")) {
                overwrite_combo.SelectedIndex = 0;
            } else if (overwrite_behaviour.Equals("1")) {
                overwrite_combo.SelectedIndex = 1;
            }
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            bool autoHide;    // unused
            bool autoConnect; // unused
            SettingsManager.ReadSettings(out autoHide, out autoConnect, ProcessActions);

            Activate();//Porque a veces no aparece por delante de la ventana principal. No entiendo por qué
        }

        /// <summary>
        /// Returns null when the subkey is missing or GetValue finds no such value. Returns "" when
        /// opening or casting throws, for example when the stored value is not a string.
        /// </summary>
        public String ReadRegister(String key)
        {
            try
            {
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\VeldaNix\\" + Application.ProductName))
                {
                    if (Key == null)
                        return null;
                    return (String)Key.GetValue(key);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public void DeleteFromRegister(String key)
        {
            try
            {
                // CreateSubKey makes sure the key exists. DeleteValue throws when the value is
                // absent, and the empty catch ignores that, so deleting twice is harmless.
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\VeldaNix\\" + Application.ProductName))
                {
                    Key.DeleteValue(key);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A SelectedIndex of -1 matches none of the checks, so the registry is left as it was.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (Prepare_combo.SelectedIndex == 0)
                RegisterConfig("Prepare", "0");

            if (Prepare_combo.SelectedIndex == 1)
                RegisterConfig("Prepare", "1");

            if (Prepare_combo.SelectedIndex == 2)
                DeleteFromRegister("Prepare");

            if (overwrite_combo.SelectedIndex == 0)
                RegisterConfig("Overwrite", "0");

            if (overwrite_combo.SelectedIndex == 1)
                RegisterConfig("Overwrite", "1");

            if (overwrite_combo.SelectedIndex == 2)
                DeleteFromRegister("Overwrite");

            Close();
        }

        private void RegisterConfig(String key, String value)
        {
            try
            {
                // Errors are ignored, so a failed write only shows up as the old choice when the
                // form is next opened.
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\VeldaNix\\" + Application.ProductName))
                    Key.SetValue(key, value);
            }
            catch (Exception)
            {
            }
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            Close();
            this.Dispose();
        }

        private void CheckBoxAutoCheckedChanged(object sender, EventArgs e)
        {

        }

        private void LabelReadersClick(object sender, EventArgs e)
        {

        }

        private void CheckBox1CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
