/*
 * Drives a shown Form2 and checks three things: focusing and leaving the watermark box keeps its
 * Text empty, mouse or Space on checkBoxEx1 toggles Settings.Default.MustShorten straight away,
 * and fsButton1 stores the combo index as Service and sets DialogResult to OK.
 */
using System.Windows.Forms;
using URLShorter.Properties;
using Xunit;

namespace URLShorter.Tests
{
    public class OptionsTests
    {
        private static void Raise(Control control, string method, System.EventArgs e)
        {
            // Protected event methods such as OnMouseDown can't be called from outside the
            // control, so they are looked up by name and invoked by reflection, as real input
            // would raise them.
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void OkStoresTheServiceAndCheckBoxesFlipTheirSettings()
        {
            Stand.Configure(0);
            using (var form = new Form2())
            {
                form.Show();
                ((TabControl)form.Controls.Find("tabControlEX1", true)[0]).SelectedIndex = 1;
                Control box = form.Controls.Find("watermarkTextBox1", true)[0];
                box.Focus();
                form.Controls.Find("checkBoxEx2", true)[0].Focus();
                Application.DoEvents();
                // The watermark is only painted, so Text is still empty after the box gains and
                // loses focus.
                Assert.Equal("", box.Text);

                Control check = form.Controls.Find("checkBoxEx1", true)[0];
                var click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Raise(check, "OnMouseDown", click);
                Raise(check, "OnMouseUp", click);
                Assert.True(Settings.Default.MustShorten);
                // Space through OnPreviewKeyDown flips the setting back, so each input toggles
                // MustShorten rather than setting it.
                Raise(check, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Space));
                Assert.False(Settings.Default.MustShorten);

                ((ComboBox)form.Controls.Find("comboBox1", true)[0]).SelectedIndex = 1;
                ((Button)form.Controls.Find("fsButton1", true)[0]).PerformClick();
                Assert.Equal(1, Settings.Default.Service);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // AllowedURL keeps the empty value that Configure set, as nothing was typed into
                // the box.
                Assert.Equal("", Settings.Default.AllowedURL);
            }
        }
    }
}
