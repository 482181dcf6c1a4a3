/*
 * Drives the main window from xUnit tests by clicking its buttons and working on the modal dialog
 * each one opens. ShowDialog runs its own message loop, so each dialog is reached from an
 * Application.Idle handler that fires inside that loop. Controls are found by their designer
 * names, and results go into locals so the asserts run once the dialog has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UCGF.Tests
{
    public class MainWindowTests
    {
        // Clicks a button of the shown main window and, once its modal dialog T is up, hands the
        // dialog to act, then closes it if act did not.
        static void ClickAndWhileModal<T>(Form1 main, string button, Action<T> act) where T : Form
        {
            // Declared before it is assigned so the lambda can remove itself from Idle.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Idle can fire before the dialog is shown, and returning keeps the handler
                // subscribed so it tries again.
                if (dialog == null || !dialog.Visible) return;
                // The handler is removed before act runs, so it acts on one dialog only and never
                // on the dialog of a later call.
                Application.Idle -= idle;
                try { act(dialog); }
                finally { if (dialog.Visible) dialog.Close(); }
            };
            // PerformClick runs the click handler at once, so this call returns only after the
            // dialog's modal loop has ended.
            Application.Idle += idle;
            ((Button)main.Controls[button]).PerformClick();
        }

        static string[] Rows(Form phone)
        {
            // Takes the second column of each row, the model name that the asserts compare.
            return ((ListView)phone.Controls["listView1"]).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void PickPhoneFiltersAndHandsTheModelBack()
        {
            int all = 0, cleared = 0;
            string[] filtered = null;
            bool openAfterEmptySelect = false;
            using (Form1 main = new Form1())
            {
                main.Show();
                ClickAndWhileModal<Phone>(main, "button1", phone =>
                {
                    TextBox filter = (TextBox)phone.Controls["textBox1"];
                    Button select = (Button)phone.Controls["button1"];
                    all = Rows(phone).Length;
                    filter.Text = "k8";
                    filtered = Rows(phone);
                    // No row is selected yet, and the test expects the dialog to stay open.
                    select.PerformClick();
                    openAfterEmptySelect = phone.Visible;
                    filter.Text = "";
                    cleared = Rows(phone).Length;
                    filter.Text = "k8";
                    ((ListView)phone.Controls["listView1"]).Items[1].Selected = true;
                    select.PerformClick();
                });
                Assert.Equal(65, all);
                Assert.Equal(new[] { "K800", "K810", "K850" }, filtered);
                Assert.True(openAfterEmptySelect);
                Assert.Equal(65, cleared);
                Assert.Equal("K810", main.Controls["textBox1"].Text);
                // Closing the dialog without Select keeps the model shown.
                ClickAndWhileModal<Phone>(main, "button1", phone => { });
                Assert.Equal("K810", main.Controls["textBox1"].Text);
            }
        }

        [Fact]
        public void RegionDialogListsTheLanguagesOfThePickedRegion()
        {
            int regions = 0;
            string[] first = null, picked = null;
            using (Form1 main = new Form1())
            {
                main.Show();
                ClickAndWhileModal<RegionInfo>(main, "button2", region =>
                {
                    ComboBox combo = (ComboBox)region.Controls["comboBox1"];
                    ListBox languages = (ListBox)region.Controls["listBox1"];
                    regions = combo.Items.Count;
                    first = languages.Items.Cast<string>().Select(l => l.Trim()).ToArray();
                    // Assigning SelectedItem by its text picks that region, and the five languages
                    // are expected in this order.
                    combo.SelectedItem = "HUTCH-WORLD (3)";
                    picked = languages.Items.Cast<string>().Select(l => l.Trim()).ToArray();
                });
            }
            Assert.Equal(25, regions);
            Assert.Equal(10, first.Length);
            Assert.Equal("Albanian", first[1]);
            Assert.Equal(new[] { "English", "Danish", "German", "Italian", "Swedish" }, picked);
        }
    }
}
