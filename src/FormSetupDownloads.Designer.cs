namespace DML
{
    partial class FormSetupDownloads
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
            this.LabelTitle = new System.Windows.Forms.Label();
            this.TextTitle = new System.Windows.Forms.TextBox();
            this.PctTMDB = new System.Windows.Forms.PictureBox();
            this.LabelInstruction = new System.Windows.Forms.Label();
            this.LabelMyMovies = new System.Windows.Forms.Label();
            this.TextMyMovies = new System.Windows.Forms.TextBox();
            this.ChkMyMovies = new System.Windows.Forms.CheckBox();
            this.LabelMyHDMovies = new System.Windows.Forms.Label();
            this.TextMyHDMovies = new System.Windows.Forms.TextBox();
            this.ChkMyHDMovies = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDB)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelTitle.Location = new System.Drawing.Point(12, 12);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(32, 15);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Title";
            // 
            // TextTitle
            // 
            this.TextTitle.Location = new System.Drawing.Point(12, 30);
            this.TextTitle.Name = "TextTitle";
            this.TextTitle.Size = new System.Drawing.Size(220, 20);
            this.TextTitle.TabIndex = 1;
            // 
            // PctTMDB
            // 
            this.PctTMDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctTMDB.Image = global::DML.Properties.Resources.tmdb_logo_Small;
            this.PctTMDB.Location = new System.Drawing.Point(240, 22);
            this.PctTMDB.Name = "PctTMDB";
            this.PctTMDB.Size = new System.Drawing.Size(60, 36);
            this.PctTMDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctTMDB.TabIndex = 2;
            this.PctTMDB.TabStop = false;
            this.PctTMDB.Click += new System.EventHandler(this.PctTMDB_Click);
            // 
            // LabelInstruction
            // 
            this.LabelInstruction.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.LabelInstruction.Location = new System.Drawing.Point(12, 64);
            this.LabelInstruction.Name = "LabelInstruction";
            this.LabelInstruction.Size = new System.Drawing.Size(290, 45);
            this.LabelInstruction.TabIndex = 3;
            // 
            // LabelMyMovies
            // 
            this.LabelMyMovies.AutoSize = true;
            this.LabelMyMovies.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMyMovies.Location = new System.Drawing.Point(320, 12);
            this.LabelMyMovies.Name = "LabelMyMovies";
            this.LabelMyMovies.Size = new System.Drawing.Size(110, 13);
            this.LabelMyMovies.TabIndex = 4;
            this.LabelMyMovies.Text = "MyMovies folder";
            // 
            // TextMyMovies
            // 
            this.TextMyMovies.Location = new System.Drawing.Point(320, 30);
            this.TextMyMovies.Name = "TextMyMovies";
            this.TextMyMovies.Size = new System.Drawing.Size(220, 20);
            this.TextMyMovies.TabIndex = 5;
            // 
            // ChkMyMovies
            // 
            this.ChkMyMovies.AutoSize = true;
            this.ChkMyMovies.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ChkMyMovies.Location = new System.Drawing.Point(548, 32);
            this.ChkMyMovies.Name = "ChkMyMovies";
            this.ChkMyMovies.Size = new System.Drawing.Size(45, 17);
            this.ChkMyMovies.TabIndex = 6;
            this.ChkMyMovies.Text = "Use";
            this.ChkMyMovies.UseVisualStyleBackColor = true;
            // 
            // LabelMyHDMovies
            // 
            this.LabelMyHDMovies.AutoSize = true;
            this.LabelMyHDMovies.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMyHDMovies.Location = new System.Drawing.Point(320, 60);
            this.LabelMyHDMovies.Name = "LabelMyHDMovies";
            this.LabelMyHDMovies.Size = new System.Drawing.Size(110, 13);
            this.LabelMyHDMovies.TabIndex = 7;
            this.LabelMyHDMovies.Text = "MyHDMovies folder";
            // 
            // TextMyHDMovies
            // 
            this.TextMyHDMovies.Location = new System.Drawing.Point(320, 78);
            this.TextMyHDMovies.Name = "TextMyHDMovies";
            this.TextMyHDMovies.Size = new System.Drawing.Size(220, 20);
            this.TextMyHDMovies.TabIndex = 8;
            // 
            // ChkMyHDMovies
            // 
            this.ChkMyHDMovies.AutoSize = true;
            this.ChkMyHDMovies.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ChkMyHDMovies.Location = new System.Drawing.Point(548, 80);
            this.ChkMyHDMovies.Name = "ChkMyHDMovies";
            this.ChkMyHDMovies.Size = new System.Drawing.Size(45, 17);
            this.ChkMyHDMovies.TabIndex = 9;
            this.ChkMyHDMovies.Text = "Use";
            this.ChkMyHDMovies.UseVisualStyleBackColor = true;
            // 
            // FormSetupDownloads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(610, 118);
            this.Controls.Add(this.ChkMyHDMovies);
            this.Controls.Add(this.TextMyHDMovies);
            this.Controls.Add(this.LabelMyHDMovies);
            this.Controls.Add(this.ChkMyMovies);
            this.Controls.Add(this.TextMyMovies);
            this.Controls.Add(this.LabelMyMovies);
            this.Controls.Add(this.LabelInstruction);
            this.Controls.Add(this.PctTMDB);
            this.Controls.Add(this.TextTitle);
            this.Controls.Add(this.LabelTitle);
            this.Name = "FormSetupDownloads";
            this.ShowIcon = false;
            this.Text = "Add New Movies";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSetupDownloads_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.TextBox TextTitle;
        private System.Windows.Forms.PictureBox PctTMDB;
        private System.Windows.Forms.Label LabelInstruction;
        private System.Windows.Forms.Label LabelMyMovies;
        private System.Windows.Forms.TextBox TextMyMovies;
        private System.Windows.Forms.CheckBox ChkMyMovies;
        private System.Windows.Forms.Label LabelMyHDMovies;
        private System.Windows.Forms.TextBox TextMyHDMovies;
        private System.Windows.Forms.CheckBox ChkMyHDMovies;
    }
}
