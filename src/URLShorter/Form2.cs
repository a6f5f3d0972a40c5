/*
 * Options dialog bound to the application settings: loading copies the saved service index into
 * the combo box, and OK writes the selection back and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using URLShorter.Properties;

namespace URLShorter
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            this.InitializeComponent();
            // Repaints the whole form on every resize, double-buffered to limit flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            
        }

        private void fsButton1_Click(object sender, EventArgs e)
        {
            Settings.Default.Service = this.comboBox1.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            this.comboBox1.SelectedIndex = Settings.Default.Service;
        }
    }
}
