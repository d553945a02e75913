/*
 * Tests the settings dialog and SettingsManager against the real per-user registry key. Each test
 * class snapshots the values it touches when it is built and writes them back on Dispose. Stored
 * wraps reads and writes of that key and finds controls by name. Parallel runs are off because
 * every test shares the one key and the WinForms open-form list. The dialog-flow test drives a
 * modal dialog by hooking Application.Idle, which fires inside ShowDialog's message loop.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NortaZo.Tests
{
    static class Stored
    {
        // Under the test host there is no entry assembly, and Mono's Application.ProductName
        // then names the calling assembly: from the program's code that is NortaZo's product.
        static readonly string KeyName = "SOFTWARE\\VeldaNix\\"
            + typeof(MainForm).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static void Set(string name, object value)
        {
            // CreateSubKey creates the key on first use, so Set works even when nothing is stored
            // yet; passing false to DeleteValue means a missing value is ignored rather than
            // thrown.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                if (value == null)
                    key.DeleteValue(name, false);
                else
                    key.SetValue(name, value);
            }
        }

        public static object Get(string name)
        {
            // OpenSubKey gives null when the key doesn't exist, and Get reports that as an absent
            // value instead of throwing.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
                return key == null ? null : key.GetValue(name);
        }

        // Keeps the user's own values, which the tests set back when they end.
        public static object[] Keep(string[] names)
        {
            return names.Select(Get).ToArray();
        }

        /// <summary>
        /// A kept null deletes the value, so a setting that was absent before the test is absent
        /// again afterwards.
        /// </summary>
        public static void Restore(string[] names, object[] kept)
        {
            for (int i = 0; i < names.Length; i++)
                Set(names[i], kept[i]);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls, and Single throws unless exactly one control
            // has the name, so a renamed or duplicated control fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }
    }

    public class SettingsFrmTests : IDisposable
    {
        static readonly string[] Names = { "Prepare", "Overwrite" };
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and restores
        /// the values seen just before it.
        /// </summary>
        readonly object[] kept = Stored.Keep(Names);

        public void Dispose()
        {
            Stored.Restore(Names, kept);
        }

        [Fact]
        public void SettingsButtonOpensTheDialogWhoseOkStoresTheChoice()
        {
            using (var main = new MainForm())
            {
                main.Show();
                SettingsFrm dialog = null;
                EventHandler pick = null;
                // The handler removes itself first so it runs once; the first idle inside
                // ShowDialog's loop comes when the dialog is open and listed in OpenForms.
                pick = (s, e) =>
                {
                    Application.Idle -= pick;
                    dialog = Application.OpenForms.OfType<SettingsFrm>().Single();
                    Stored.Find<ComboBox>(dialog, "Prepare_combo").SelectedIndex = 0;
                    Stored.Find<ComboBox>(dialog, "overwrite_combo").SelectedIndex = 1;
                    Stored.Find<Button>(dialog, "buttonOk").PerformClick();
                };
                Application.Idle += pick;
                // ShowDialog blocks until the OK click in pick closes the dialog, so dialog is set
                // when the asserts run.
                Stored.Find<Button>(main, "buttonSettings").PerformClick();

                Assert.Same(main, dialog.Owner);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // Index 0 is stored as the string "0" and index 1 as "1".
                Assert.Equal("0", Stored.Get("Prepare"));
                Assert.Equal("1", Stored.Get("Overwrite"));
            }
        }

        [Theory]
        [InlineData("0", 0)]
        [InlineData("1", 1)]
        [InlineData(null, 2)]
        [InlineData(5, -1)] // not a string: ReadRegister gives ""
        public void OpeningShowsTheStoredChoice(object value, int index)
        {
            Stored.Set("Prepare", value);
            Stored.Set("Overwrite", value);
            using (var main = new MainForm())
            using (var dialog = new SettingsFrm(main))
            {
                Assert.Equal(index, Stored.Find<ComboBox>(dialog, "Prepare_combo").SelectedIndex);
                Assert.Equal(index, Stored.Find<ComboBox>(dialog, "overwrite_combo").SelectedIndex);
            }
        }

        [Theory]
        [InlineData("0", 2, null)]  // "Ask" deletes the value
        [InlineData(null, 2, null)] // deleting an absent value is harmless
        [InlineData("1", -1, "1")]  // no selection writes nothing
        public void OkDeletesForAskAndKeepsWithoutSelection(string value, int index, string expected)
        {
            Stored.Set("Prepare", value);
            Stored.Set("Overwrite", value);
            using (var main = new MainForm())
            using (var dialog = new SettingsFrm(main))
            {
                // PerformClick does nothing on a button that can't be selected, so the dialog must
                // be visible first.
                dialog.Show();
                Stored.Find<ComboBox>(dialog, "Prepare_combo").SelectedIndex = index;
                Stored.Find<ComboBox>(dialog, "overwrite_combo").SelectedIndex = index;
                Stored.Find<Button>(dialog, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // Read after the dialog is disposed, so these check only what the OK click stored.
            Assert.Equal(expected, Stored.Get("Prepare"));
            Assert.Equal(expected, Stored.Get("Overwrite"));
        }
    }

    public class SettingsManagerTests : IDisposable
    {
        static readonly string[] Names = { "AutoHide", "AutoConnect", "ProcessActions" };
        readonly object[] kept = Stored.Keep(Names);

        public void Dispose()
        {
            Stored.Restore(Names, kept);
        }

        [Fact]
        public void ReadSettingsGivesTheStoredFlagsAndActions()
        {
            Stored.Set("AutoHide", "1");
            Stored.Set("AutoConnect", "1");
            Stored.Set("ProcessActions", new[] { "a", "b" });
            bool autoHide, autoConnect;
            // Pre-filled to show ReadSettings appends the stored strings in order instead of
            // clearing the list.
            var actions = new ArrayList { "kept" };
            SettingsManager.ReadSettings(out autoHide, out autoConnect, actions);
            Assert.True(autoHide);
            Assert.True(autoConnect);
            Assert.Equal(new object[] { "kept", "a", "b" }, actions.ToArray());
        }

        [Fact]
        public void ReadSettingsWithoutValuesGivesFalseAndLeavesTheList()
        {
            // A null deletes each value, covering the case where none of them is stored.
            foreach (string name in Names)
                Stored.Set(name, null);
            bool autoHide, autoConnect;
            var actions = new ArrayList { "kept" };
            SettingsManager.ReadSettings(out autoHide, out autoConnect, actions);
            Assert.False(autoHide);
            Assert.False(autoConnect);
            Assert.Equal(new object[] { "kept" }, actions.ToArray());
        }
    }
}
