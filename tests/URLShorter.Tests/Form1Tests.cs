using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using URLShorter.Properties;
using Xunit;

namespace URLShorter.Tests
{
    public class Form1Tests
    {
        private class HotkeyForm : Form1
        {
            public void PressHotkey()
            {
                // 0x0312 is the WM_HOTKEY value Form1 checks for; calling WndProc directly takes
                // the same path as a real press, with no system hot key needed.
                Message m = Message.Create(this.Handle, 0x0312, IntPtr.Zero, IntPtr.Zero);
                this.WndProc(ref m);
            }
        }

        private static ToolStripItem MenuItem(Form form, string name)
        {
            return ((MenuStrip)form.Controls["menuStrip1"]).Items[name];
        }

        private static string Shorten(string text)
        {
            using (var form = new Form1())
            {
                form.Show();
                Clipboard.SetText(text);
                MenuItem(form, "shortenToolStripMenuItem").PerformClick();
                string result = Clipboard.GetText();
                // Form1 writes textBox1 only when something changed, so a new form's box stays
                // empty when the result equals the input.
                Assert.Equal(result == text ? "" : result, form.Controls["textBox1"].Text);
                return result;
            }
        }

        // Acts on the next modal dialog from within its own message loop.
        private static void OnDialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The timer ticks every 100 ms until a modal form is open, and it is disposed
                // before act runs, so act runs once.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        [Fact]
        public void StartsWithItsMenuAndTheHotkeyShortensTheClipboard()
        {
            Stand.Configure(0);
            using (var form = new HotkeyForm())
            {
                form.Show();
                var renderer = (ToolStripProfessionalRenderer)((MenuStrip)form.Controls["menuStrip1"]).Renderer;
                // CustomRenderer is the colour table that the Form1 constructor hands to
                // ToolStripProfessionalRenderer.
                Assert.IsType<CustomRenderer>(renderer.ColorTable);
                Assert.Equal("短縮(&S)", MenuItem(form, "shortenToolStripMenuItem").Text);
                Assert.Equal("オプション(&O)", MenuItem(form, "optionToolStripMenuItem").Text);

                Clipboard.SetText("go http://example.com/a");
                form.PressHotkey();
                Assert.Matches("^go http://bit\\.ly/\\w+$", Clipboard.GetText());
                form.Close();
            }
        }

        [Fact]
        public void ShortensEveryAddressWithTheChosenService()
        {
            string[] hosts = { "bit.ly", "goo.gl", "j.mp" };
            for (int service = 0; service < hosts.Length; service++)
            {
                Stand.Configure(service);
                // Both addresses, the second one https with a query and on its own line, must
                // become distinct short addresses of the chosen host.
                Match m = Regex.Match(Shorten("a http://example.com/1 b\nhttps://example.com/2?x=1&y=2"),
                    "^a (http://" + Regex.Escape(hosts[service]) + "/\\w+) b\n(http://" + Regex.Escape(hosts[service]) + "/\\w+)$");
                Assert.True(m.Success);
                Assert.NotEqual(m.Groups[1].Value, m.Groups[2].Value);
                // Expanding the second address checks that its query with & and = survived the
                // trip; EscapeUriString leaves this one unchanged for goo.gl.
                if (service == 1)
                    Assert.Equal("https://example.com/2?x=1&y=2", Stand.Google().Expand(m.Groups[2].Value));
                else
                    Assert.Equal("https://example.com/2?x=1&y=2", Stand.Bitly(hosts[service]).Expand(m.Groups[2].Value));
            }
        }

        [Fact]
        public void ListedAndAlreadyShortAddressesStay()
        {
            const string text = "http://example.net/x http://j.mp/abcde http://example.com/";
            Stand.Configure(0);
            // Allowed is still false, so the listed example.net is shortened anyway, while
            // j.mp/abcde stays because MustShorten is false.
            Settings.Default.AllowedURL = "\r\nexample.net\r\n";
            Assert.Matches("^http://bit\\.ly/\\w+ http://j\\.mp/abcde http://bit\\.ly/\\w+$", Shorten(text));

            Settings.Default.Allowed = true;
            Settings.Default.MustShorten = true;
            // With Allowed on, the example.net address stays because it contains a listed line,
            // and with MustShorten on, the j.mp address is shortened again on bit.ly.
            Assert.Matches("^http://example\\.net/x http://bit\\.ly/\\w+ http://bit\\.ly/\\w+$", Shorten(text));
        }

        [Fact]
        public void TextWithoutAddressStaysAsItIs()
        {
            Stand.Configure(0);
            Assert.Equal("no address: example.com", Shorten("no address: example.com"));
        }

        [Fact]
        public void ServiceErrorShowsAMessageAndKeepsTheClipboard()
        {
            Stand.Configure(0);
            Settings.Default["BitlyLogin"] = "";
            string caption = null;
            OnDialog(box => { caption = box.Text; box.Close(); });
            Assert.Equal("x http://example.com/", Shorten("x http://example.com/"));
            // The message box caption is Form1's Text.
            Assert.Equal("URLShorter", caption);
        }

        [Fact]
        public void OptionsChosenWithOkAreSaved()
        {
            Stand.Configure(0);
            using (var form = new Form1())
            {
                form.Show();
                // The options form is modal, so choosing index 2 and clicking fsButton1 must be
                // arranged before the menu click that opens it.
                OnDialog(options =>
                {
                    ((ComboBox)options.Controls.Find("comboBox1", true)[0]).SelectedIndex = 2;
                    ((Button)options.Controls.Find("fsButton1", true)[0]).PerformClick();
                });
                MenuItem(form, "optionToolStripMenuItem").PerformClick();
            }
            // Reload reads the stored settings back over this in-memory 0, so getting 2 proves
            // that the OK path saved it.
            Settings.Default.Service = 0;
            Settings.Default.Reload();
            Assert.Equal(2, Settings.Default.Service);
        }
    }
}
