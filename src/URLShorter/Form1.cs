/*
 * Replaces each http or https address in the clipboard text with a short one, either from the
 * Shorten menu item or from the hot key registered for the window handle. ShortenClipboard runs
 * one regex over the text, lets MustSkip keep some matches, and sends the rest to Shorten, which
 * builds a shortener for the service in Settings.Default on every call. The clipboard and textBox1
 * change only when some address changed; a WebException leaves both as they were and shows its
 * message. The Options item saves Settings.Default only when Form2 returns OK.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GoogleURLShorter;
using URLShorter.Properties;

namespace URLShorter
{
    public partial class Form1 : Form
    {
        private const int WM_HOTKEY = 0x0312;
        private const int HOTKEY_ID = 1;

        [DllImport("user32.dll")]
        private static extern int RegisterHotKey(IntPtr hWnd, int id, int modKey, int key);

        [DllImport("user32.dll")]
        private static extern int UnregisterHotKey(IntPtr hWnd, int id);

        public Form1()
        {
            this.InitializeComponent();
            this.menuStrip1.Renderer = new ToolStripProfessionalRenderer(new CustomRenderer());
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The hot key belongs to this handle, so this form's WndProc receives it; OnFormClosed
            // frees the same HOTKEY_ID.
            RegisterHotKey(this.Handle, HOTKEY_ID, (int)(MOD_KEY.CONTROL | MOD_KEY.SHIFT), (int)Keys.U);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            UnregisterHotKey(this.Handle, HOTKEY_ID);
            base.OnFormClosed(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_HOTKEY)
            {
                this.ShortenClipboard();
            }
        }

        private void shortenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShortenClipboard();
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form2 form = new Form2())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.Default.Save();
                }
            }
        }

        private void ShortenClipboard()
        {
            string text = Clipboard.GetText();
            try
            {
                string result = Regex.Replace(text, @"https?://[^\s""<>]+", m => this.MustSkip(m.Value) ? m.Value : this.Shorten(m.Value));
                if (result != text)
                {
                    Clipboard.SetText(result);
                    this.textBox1.Text = result;
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool MustSkip(string url)
        {
            if (Settings.Default.Allowed)
            {
                // Splitting on both CR and LF leaves empty entries between them, which the Length
                // check drops; a line matches anywhere in the address.
                foreach (string line in Settings.Default.AllowedURL.Split('\r', '\n'))
                {
                    if (line.Length != 0 && url.Contains(line))
                        return true;
                }
            }
            return !Settings.Default.MustShorten && Regex.IsMatch(url, @"^https?://(bit\.ly|goo\.gl|j\.mp)/");
        }

        private string Shorten(string url)
        {
            Settings s = Settings.Default;
            // Service is the index of Form2's combo: 0 bit.ly, 1 goo.gl, 2 j.mp.
            if (s.Service == 1)
                return new GoogleUrlShortener(s.GoogleApiUrl).Shorten(url);
            // Any Service but 1 goes to bit.ly's API; 2 asks for the j.mp domain and every other
            // value for bit.ly.
            return new BitlyUrlShortener(s.BitlyApiUrl, s.BitlyLogin, s.BitlyApiKey, s.Service == 2 ? "j.mp" : "bit.ly").Shorten(url);
        }
    }
}
