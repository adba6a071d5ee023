namespace DML
{
    partial class FormChangeFontSize
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelLabelFonts = new System.Windows.Forms.Panel();
            this.LabelOverview = new System.Windows.Forms.Label();
            this.NumOverview = new System.Windows.Forms.NumericUpDown();
            this.LabelCast = new System.Windows.Forms.Label();
            this.NumCast = new System.Windows.Forms.NumericUpDown();
            this.LabelCredit = new System.Windows.Forms.Label();
            this.NumCredit = new System.Windows.Forms.NumericUpDown();
            this.ChkLabelsBold = new System.Windows.Forms.CheckBox();
            this.PanelMusicFont = new System.Windows.Forms.Panel();
            this.LabelMusic = new System.Windows.Forms.Label();
            this.NumMusic = new System.Windows.Forms.NumericUpDown();
            this.ChkMusicBold = new System.Windows.Forms.CheckBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.PanelLabelFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCredit)).BeginInit();
            this.PanelMusicFont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMusic)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelLabelFonts
            // 
            this.PanelLabelFonts.Controls.Add(this.LabelOverview);
            this.PanelLabelFonts.Controls.Add(this.NumOverview);
            this.PanelLabelFonts.Controls.Add(this.LabelCast);
            this.PanelLabelFonts.Controls.Add(this.NumCast);
            this.PanelLabelFonts.Controls.Add(this.LabelCredit);
            this.PanelLabelFonts.Controls.Add(this.NumCredit);
            this.PanelLabelFonts.Controls.Add(this.ChkLabelsBold);
            this.PanelLabelFonts.Location = new System.Drawing.Point(12, 12);
            this.PanelLabelFonts.Name = "PanelLabelFonts";
            this.PanelLabelFonts.Size = new System.Drawing.Size(200, 110);
            this.PanelLabelFonts.TabIndex = 0;
            // 
            // LabelOverview
            // 
            this.LabelOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOverview.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelOverview.Location = new System.Drawing.Point(0, 2);
            this.LabelOverview.Name = "LabelOverview";
            this.LabelOverview.Size = new System.Drawing.Size(120, 20);
            this.LabelOverview.TabIndex = 0;
            this.LabelOverview.Text = "Overview size";
            // 
            // NumOverview
            // 
            this.NumOverview.Location = new System.Drawing.Point(130, 0);
            this.NumOverview.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumOverview.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumOverview.Name = "NumOverview";
            this.NumOverview.Size = new System.Drawing.Size(60, 20);
            this.NumOverview.TabIndex = 1;
            this.NumOverview.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // LabelCast
            // 
            this.LabelCast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCast.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelCast.Location = new System.Drawing.Point(0, 30);
            this.LabelCast.Name = "LabelCast";
            this.LabelCast.Size = new System.Drawing.Size(120, 20);
            this.LabelCast.TabIndex = 2;
            this.LabelCast.Text = "Cast size";
            // 
            // NumCast
            // 
            this.NumCast.Location = new System.Drawing.Point(130, 28);
            this.NumCast.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumCast.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumCast.Name = "NumCast";
            this.NumCast.Size = new System.Drawing.Size(60, 20);
            this.NumCast.TabIndex = 3;
            this.NumCast.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // LabelCredit
            // 
            this.LabelCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCredit.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelCredit.Location = new System.Drawing.Point(0, 58);
            this.LabelCredit.Name = "LabelCredit";
            this.LabelCredit.Size = new System.Drawing.Size(120, 20);
            this.LabelCredit.TabIndex = 4;
            this.LabelCredit.Text = "Credit size";
            // 
            // NumCredit
            // 
            this.NumCredit.Location = new System.Drawing.Point(130, 56);
            this.NumCredit.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumCredit.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumCredit.Name = "NumCredit";
            this.NumCredit.Size = new System.Drawing.Size(60, 20);
            this.NumCredit.TabIndex = 5;
            this.NumCredit.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // ChkLabelsBold
            // 
            this.ChkLabelsBold.AutoSize = true;
            this.ChkLabelsBold.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ChkLabelsBold.Location = new System.Drawing.Point(0, 86);
            this.ChkLabelsBold.Name = "ChkLabelsBold";
            this.ChkLabelsBold.Size = new System.Drawing.Size(47, 17);
            this.ChkLabelsBold.TabIndex = 6;
            this.ChkLabelsBold.Text = "Bold";
            this.ChkLabelsBold.UseVisualStyleBackColor = true;
            // 
            // PanelMusicFont
            // 
            this.PanelMusicFont.Controls.Add(this.LabelMusic);
            this.PanelMusicFont.Controls.Add(this.NumMusic);
            this.PanelMusicFont.Controls.Add(this.ChkMusicBold);
            this.PanelMusicFont.Location = new System.Drawing.Point(12, 12);
            this.PanelMusicFont.Name = "PanelMusicFont";
            this.PanelMusicFont.Size = new System.Drawing.Size(200, 110);
            this.PanelMusicFont.TabIndex = 1;
            // 
            // LabelMusic
            // 
            this.LabelMusic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMusic.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelMusic.Location = new System.Drawing.Point(0, 2);
            this.LabelMusic.Name = "LabelMusic";
            this.LabelMusic.Size = new System.Drawing.Size(120, 20);
            this.LabelMusic.TabIndex = 0;
            this.LabelMusic.Text = "Music list size";
            // 
            // NumMusic
            // 
            this.NumMusic.Location = new System.Drawing.Point(130, 0);
            this.NumMusic.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.NumMusic.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.NumMusic.Name = "NumMusic";
            this.NumMusic.Size = new System.Drawing.Size(60, 20);
            this.NumMusic.TabIndex = 1;
            this.NumMusic.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // ChkMusicBold
            // 
            this.ChkMusicBold.AutoSize = true;
            this.ChkMusicBold.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ChkMusicBold.Location = new System.Drawing.Point(0, 30);
            this.ChkMusicBold.Name = "ChkMusicBold";
            this.ChkMusicBold.Size = new System.Drawing.Size(47, 17);
            this.ChkMusicBold.TabIndex = 2;
            this.ChkMusicBold.Text = "Bold";
            this.ChkMusicBold.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonOK.Location = new System.Drawing.Point(36, 130);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(85, 25);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonCancel.Location = new System.Drawing.Point(127, 130);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(85, 25);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormChangeFontSize
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(224, 167);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.PanelMusicFont);
            this.Controls.Add(this.PanelLabelFonts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormChangeFontSize";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Font Size";
            this.PanelLabelFonts.ResumeLayout(false);
            this.PanelLabelFonts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCredit)).EndInit();
            this.PanelMusicFont.ResumeLayout(false);
            this.PanelMusicFont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMusic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelLabelFonts;
        private System.Windows.Forms.Label LabelOverview;
        private System.Windows.Forms.NumericUpDown NumOverview;
        private System.Windows.Forms.Label LabelCast;
        private System.Windows.Forms.NumericUpDown NumCast;
        private System.Windows.Forms.Label LabelCredit;
        private System.Windows.Forms.NumericUpDown NumCredit;
        private System.Windows.Forms.CheckBox ChkLabelsBold;
        private System.Windows.Forms.Panel PanelMusicFont;
        private System.Windows.Forms.Label LabelMusic;
        private System.Windows.Forms.NumericUpDown NumMusic;
        private System.Windows.Forms.CheckBox ChkMusicBold;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
