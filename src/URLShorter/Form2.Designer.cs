using System.Windows.Forms;
using Dotnetrix.Controls;
namespace URLShorter
{
partial class Form2 : Form
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.gradationPanel1 = new URLShorter.GradationPanel();
        this.tabControlEX1 = new Dotnetrix.Controls.TabControlEX();
        this.tabPageEX1 = new Dotnetrix.Controls.TabPageEX();
        this.gradationPanel2 = new URLShorter.GradationPanel();
        this.shadowLabel1 = new URLShorter.ShadowLabel();
        this.checkBoxEx1 = new URLShorter.CheckBoxEx();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.tabPageEX2 = new Dotnetrix.Controls.TabPageEX();
        this.gradationPanel3 = new URLShorter.GradationPanel();
        this.watermarkTextBox1 = new URLShorter.WatermarkTextBox();
        this.checkBoxEx2 = new URLShorter.CheckBoxEx();
        this.fsButton1 = new fsButton.fsButton();
        this.gradationPanel1.SuspendLayout();
        this.tabControlEX1.SuspendLayout();
        this.tabPageEX1.SuspendLayout();
        this.gradationPanel2.SuspendLayout();
        this.tabPageEX2.SuspendLayout();
        this.gradationPanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // gradationPanel1
        // 
        this.gradationPanel1.BackColor = System.Drawing.Color.Gold;
        this.gradationPanel1.BackColor2 = System.Drawing.Color.Silver;
        this.gradationPanel1.Controls.Add(this.tabControlEX1);
        this.gradationPanel1.Controls.Add(this.fsButton1);
        this.gradationPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradationPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
        this.gradationPanel1.Location = new System.Drawing.Point(0, 0);
        this.gradationPanel1.Name = "gradationPanel1";
        this.gradationPanel1.Size = new System.Drawing.Size(413, 257);
        this.gradationPanel1.TabIndex = 0;
        // 
        // tabControlEX1
        // 
        this.tabControlEX1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
        this.tabControlEX1.Appearance = Dotnetrix.Controls.TabAppearanceEX.TabStrip;
        this.tabControlEX1.BackColor = System.Drawing.Color.Transparent;
        this.tabControlEX1.Controls.Add(this.tabPageEX1);
        this.tabControlEX1.Controls.Add(this.tabPageEX2);
        this.tabControlEX1.HotColor = System.Drawing.Color.Aquamarine;
        this.tabControlEX1.HotTrack = true;
        this.tabControlEX1.Location = new System.Drawing.Point(12, 19);
        this.tabControlEX1.Name = "tabControlEX1";
        this.tabControlEX1.SelectedIndex = 0;
        this.tabControlEX1.SelectedTabColor = System.Drawing.Color.DodgerBlue;
        this.tabControlEX1.Size = new System.Drawing.Size(389, 206);
        this.tabControlEX1.TabColor = System.Drawing.Color.Turquoise;
        this.tabControlEX1.TabIndex = 4;
        this.tabControlEX1.UseVisualStyles = false;
        // 
        // tabPageEX1
        // 
        this.tabPageEX1.Controls.Add(this.gradationPanel2);
        this.tabPageEX1.Location = new System.Drawing.Point(4, 28);
        this.tabPageEX1.Name = "tabPageEX1";
        this.tabPageEX1.Size = new System.Drawing.Size(381, 174);
        this.tabPageEX1.TabIndex = 0;
        this.tabPageEX1.Text = "一般";
        // 
        // gradationPanel2
        // 
        this.gradationPanel2.BackColor = System.Drawing.Color.LightCyan;
        this.gradationPanel2.BackColor2 = System.Drawing.Color.Azure;
        this.gradationPanel2.Controls.Add(this.shadowLabel1);
        this.gradationPanel2.Controls.Add(this.checkBoxEx1);
        this.gradationPanel2.Controls.Add(this.comboBox1);
        this.gradationPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradationPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.gradationPanel2.Location = new System.Drawing.Point(0, 0);
        this.gradationPanel2.Name = "gradationPanel2";
        this.gradationPanel2.Size = new System.Drawing.Size(381, 174);
        this.gradationPanel2.TabIndex = 0;
        // 
        // shadowLabel1
        // 
        this.shadowLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.shadowLabel1.GlowColor = System.Drawing.Color.Transparent;
        this.shadowLabel1.Location = new System.Drawing.Point(21, 20);
        this.shadowLabel1.Name = "shadowLabel1";
        this.shadowLabel1.Padding = new System.Windows.Forms.Padding(3);
        this.shadowLabel1.Size = new System.Drawing.Size(130, 20);
        this.shadowLabel1.TabIndex = 1;
        this.shadowLabel1.Text = "短縮に使用するサービス: ";
        this.shadowLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // checkBoxEx1
        // 
        this.checkBoxEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.checkBoxEx1.Checked = global::URLShorter.Properties.Settings.Default.MustShorten;
        this.checkBoxEx1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::URLShorter.Properties.Settings.Default, "MustShorten", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.checkBoxEx1.Location = new System.Drawing.Point(21, 72);
        this.checkBoxEx1.Name = "checkBoxEx1";
        this.checkBoxEx1.Size = new System.Drawing.Size(249, 19);
        this.checkBoxEx1.TabIndex = 3;
        this.checkBoxEx1.Text = "短縮済みのURLも強制的に短縮する(非推奨)";
        // 
        // comboBox1
        // 
        this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::URLShorter.Properties.Settings.Default, "Service", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Items.AddRange(new object[] {
            "bit.ly",
            "goo.gl",
            "j.mp"});
        this.comboBox1.Location = new System.Drawing.Point(157, 20);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new System.Drawing.Size(138, 20);
        this.comboBox1.TabIndex = 0;
        // 
        // tabPageEX2
        // 
        this.tabPageEX2.Controls.Add(this.gradationPanel3);
        this.tabPageEX2.Location = new System.Drawing.Point(4, 28);
        this.tabPageEX2.Name = "tabPageEX2";
        this.tabPageEX2.Size = new System.Drawing.Size(381, 174);
        this.tabPageEX2.TabIndex = 1;
        this.tabPageEX2.Text = "短縮禁止";
        // 
        // gradationPanel3
        // 
        this.gradationPanel3.BackColor = System.Drawing.Color.LightCyan;
        this.gradationPanel3.BackColor2 = System.Drawing.Color.Azure;
        this.gradationPanel3.Controls.Add(this.watermarkTextBox1);
        this.gradationPanel3.Controls.Add(this.checkBoxEx2);
        this.gradationPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gradationPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.gradationPanel3.Location = new System.Drawing.Point(0, 0);
        this.gradationPanel3.Name = "gradationPanel3";
        this.gradationPanel3.Size = new System.Drawing.Size(381, 174);
        this.gradationPanel3.TabIndex = 0;
        // 
        // watermarkTextBox1
        // 
        this.watermarkTextBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
        this.watermarkTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::URLShorter.Properties.Settings.Default, "AllowedURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.watermarkTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic);
        this.watermarkTextBox1.ForeColor = System.Drawing.Color.DarkGray;
        this.watermarkTextBox1.Location = new System.Drawing.Point(16, 37);
        this.watermarkTextBox1.Multiline = true;
        this.watermarkTextBox1.Name = "watermarkTextBox1";
        this.watermarkTextBox1.PrevFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.watermarkTextBox1.Size = new System.Drawing.Size(349, 117);
        this.watermarkTextBox1.TabIndex = 1;
        this.watermarkTextBox1.Text = URLShorter.Properties.Settings.Default.AllowedURL;
        this.watermarkTextBox1.WatermarkFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic);
        this.watermarkTextBox1.WatermarkText = "各行1つずつ入力します";
        // 
        // checkBoxEx2
        // 
        this.checkBoxEx2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.checkBoxEx2.Checked = global::URLShorter.Properties.Settings.Default.Allowed;
        this.checkBoxEx2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::URLShorter.Properties.Settings.Default, "Allowed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.checkBoxEx2.Location = new System.Drawing.Point(42, 13);
        this.checkBoxEx2.Name = "checkBoxEx2";
        this.checkBoxEx2.Size = new System.Drawing.Size(254, 18);
        this.checkBoxEx2.TabIndex = 0;
        this.checkBoxEx2.Text = "以下の文字列をアドレスに含む場合短縮しない";
        // 
        // fsButton1
        // 
        this.fsButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
        this.fsButton1.ButtonTheme = fsButton.fsButton.Themes.FiresideOrange;
        this.fsButton1.Location = new System.Drawing.Point(12, 231);
        this.fsButton1.Name = "fsButton1";
        this.fsButton1.Size = new System.Drawing.Size(389, 23);
        this.fsButton1.TabIndex = 2;
        this.fsButton1.Text = "OK";
        this.fsButton1.Click += new System.EventHandler(this.fsButton1_Click);
        // 
        // Form2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(413, 257);
        this.Controls.Add(this.gradationPanel1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(300, 175);
        this.Name = "Form2";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "オプション";
        this.Load += new System.EventHandler(this.Form2_Load);
        this.gradationPanel1.ResumeLayout(false);
        this.tabControlEX1.ResumeLayout(false);
        this.tabPageEX1.ResumeLayout(false);
        this.gradationPanel2.ResumeLayout(false);
        this.tabPageEX2.ResumeLayout(false);
        this.gradationPanel3.ResumeLayout(false);
        this.gradationPanel3.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private URLShorter.GradationPanel gradationPanel1;
    private System.Windows.Forms.ComboBox comboBox1;
    private URLShorter.ShadowLabel shadowLabel1;
    private fsButton.fsButton fsButton1;
    private URLShorter.CheckBoxEx checkBoxEx1;
    private TabControlEX tabControlEX1;
    private TabPageEX tabPageEX1;
    private URLShorter.GradationPanel gradationPanel2;
    private TabPageEX tabPageEX2;
    private URLShorter.GradationPanel gradationPanel3;
    private URLShorter.WatermarkTextBox watermarkTextBox1;
    private URLShorter.CheckBoxEx checkBoxEx2;
    }
}
