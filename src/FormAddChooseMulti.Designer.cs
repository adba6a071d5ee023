namespace DML
{
    partial class FormAddChooseMulti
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
            this.LabelStep1 = new System.Windows.Forms.Label();
            this.ButtonLoadTitles = new System.Windows.Forms.Button();
            this.ListTitles = new System.Windows.Forms.CheckedListBox();
            this.ButtonDownload = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.LabelStep2 = new System.Windows.Forms.Label();
            this.ButtonOpenList = new System.Windows.Forms.Button();
            this.ListResults = new System.Windows.Forms.ListBox();
            this.ComboResults = new System.Windows.Forms.ComboBox();
            this.LabelDiscType = new System.Windows.Forms.Label();
            this.ComboDiscType = new System.Windows.Forms.ComboBox();
            this.LabelRating = new System.Windows.Forms.Label();
            this.ComboRating = new System.Windows.Forms.ComboBox();
            this.ButtonChoose = new System.Windows.Forms.Button();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelStep1
            // 
            this.LabelStep1.AutoSize = true;
            this.LabelStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStep1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelStep1.Location = new System.Drawing.Point(12, 9);
            this.LabelStep1.Name = "LabelStep1";
            this.LabelStep1.Size = new System.Drawing.Size(380, 15);
            this.LabelStep1.TabIndex = 0;
            this.LabelStep1.Text = "1. Load a text file of movie titles and download their search results";
            // 
            // ButtonLoadTitles
            // 
            this.ButtonLoadTitles.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonLoadTitles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonLoadTitles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLoadTitles.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonLoadTitles.Location = new System.Drawing.Point(12, 32);
            this.ButtonLoadTitles.Name = "ButtonLoadTitles";
            this.ButtonLoadTitles.Size = new System.Drawing.Size(107, 25);
            this.ButtonLoadTitles.TabIndex = 1;
            this.ButtonLoadTitles.Text = "Load Titles";
            this.ButtonLoadTitles.UseVisualStyleBackColor = false;
            this.ButtonLoadTitles.Click += new System.EventHandler(this.ButtonLoadTitles_Click);
            // 
            // ListTitles
            // 
            this.ListTitles.CheckOnClick = true;
            this.ListTitles.FormattingEnabled = true;
            this.ListTitles.Location = new System.Drawing.Point(12, 63);
            this.ListTitles.Name = "ListTitles";
            this.ListTitles.Size = new System.Drawing.Size(420, 154);
            this.ListTitles.TabIndex = 2;
            // 
            // ButtonDownload
            // 
            this.ButtonDownload.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonDownload.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonDownload.Location = new System.Drawing.Point(232, 225);
            this.ButtonDownload.Name = "ButtonDownload";
            this.ButtonDownload.Size = new System.Drawing.Size(107, 25);
            this.ButtonDownload.TabIndex = 3;
            this.ButtonDownload.Text = "Download List";
            this.ButtonDownload.UseVisualStyleBackColor = false;
            this.ButtonDownload.Click += new System.EventHandler(this.ButtonDownload_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonCancel.Location = new System.Drawing.Point(345, 225);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(87, 25);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // LabelStatus
            // 
            this.LabelStatus.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelStatus.Location = new System.Drawing.Point(12, 255);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(420, 30);
            this.LabelStatus.TabIndex = 5;
            // 
            // LabelStep2
            // 
            this.LabelStep2.AutoSize = true;
            this.LabelStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStep2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelStep2.Location = new System.Drawing.Point(12, 292);
            this.LabelStep2.Name = "LabelStep2";
            this.LabelStep2.Size = new System.Drawing.Size(360, 15);
            this.LabelStep2.TabIndex = 6;
            this.LabelStep2.Text = "2. Open a search list and choose a result for each title";
            // 
            // ButtonOpenList
            // 
            this.ButtonOpenList.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonOpenList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonOpenList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOpenList.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonOpenList.Location = new System.Drawing.Point(12, 315);
            this.ButtonOpenList.Name = "ButtonOpenList";
            this.ButtonOpenList.Size = new System.Drawing.Size(107, 25);
            this.ButtonOpenList.TabIndex = 7;
            this.ButtonOpenList.Text = "Open Search List";
            this.ButtonOpenList.UseVisualStyleBackColor = false;
            this.ButtonOpenList.Click += new System.EventHandler(this.ButtonOpenList_Click);
            // 
            // ListResults
            // 
            this.ListResults.FormattingEnabled = true;
            this.ListResults.Location = new System.Drawing.Point(12, 346);
            this.ListResults.Name = "ListResults";
            this.ListResults.Size = new System.Drawing.Size(420, 134);
            this.ListResults.TabIndex = 8;
            this.ListResults.SelectedIndexChanged += new System.EventHandler(this.ListResults_SelectedIndexChanged);
            // 
            // ComboResults
            // 
            this.ComboResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboResults.FormattingEnabled = true;
            this.ComboResults.Location = new System.Drawing.Point(12, 488);
            this.ComboResults.Name = "ComboResults";
            this.ComboResults.Size = new System.Drawing.Size(420, 21);
            this.ComboResults.TabIndex = 9;
            // 
            // LabelDiscType
            // 
            this.LabelDiscType.AutoSize = true;
            this.LabelDiscType.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelDiscType.Location = new System.Drawing.Point(12, 520);
            this.LabelDiscType.Name = "LabelDiscType";
            this.LabelDiscType.Size = new System.Drawing.Size(55, 13);
            this.LabelDiscType.TabIndex = 10;
            this.LabelDiscType.Text = "Disc Type";
            // 
            // ComboDiscType
            // 
            this.ComboDiscType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboDiscType.FormattingEnabled = true;
            this.ComboDiscType.Items.AddRange(new object[] {
            FormMain._discTypeVHS,
            FormMain._discTypeDVD,
            FormMain._discTypeBluRay,
            FormMain._discType4KUltra,
            FormMain._discTypeHome,
            FormMain._discTypeStream,
            FormMain._discTypeDownload,
            FormMain._discTypeOther});
            this.ComboDiscType.Location = new System.Drawing.Point(75, 517);
            this.ComboDiscType.Name = "ComboDiscType";
            this.ComboDiscType.Size = new System.Drawing.Size(100, 21);
            this.ComboDiscType.TabIndex = 11;
            // 
            // LabelRating
            // 
            this.LabelRating.AutoSize = true;
            this.LabelRating.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelRating.Location = new System.Drawing.Point(200, 520);
            this.LabelRating.Name = "LabelRating";
            this.LabelRating.Size = new System.Drawing.Size(55, 13);
            this.LabelRating.TabIndex = 12;
            this.LabelRating.Text = "My Rating";
            // 
            // ComboRating
            // 
            this.ComboRating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboRating.FormattingEnabled = true;
            this.ComboRating.Items.AddRange(new object[] {
            "Not Rated",
            "Not Viewed",
            "1 Star",
            "2 Stars",
            "3 Stars",
            "4 Stars",
            "5 Stars"});
            this.ComboRating.Location = new System.Drawing.Point(262, 517);
            this.ComboRating.Name = "ComboRating";
            this.ComboRating.Size = new System.Drawing.Size(100, 21);
            this.ComboRating.TabIndex = 13;
            // 
            // ButtonChoose
            // 
            this.ButtonChoose.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonChoose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChoose.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonChoose.Location = new System.Drawing.Point(212, 548);
            this.ButtonChoose.Name = "ButtonChoose";
            this.ButtonChoose.Size = new System.Drawing.Size(107, 25);
            this.ButtonChoose.TabIndex = 14;
            this.ButtonChoose.Text = "Use This Result";
            this.ButtonChoose.UseVisualStyleBackColor = false;
            this.ButtonChoose.Click += new System.EventHandler(this.ButtonChoose_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonSave.Location = new System.Drawing.Point(325, 548);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(107, 25);
            this.ButtonSave.TabIndex = 15;
            this.ButtonSave.Text = "Save Choices";
            this.ButtonSave.UseVisualStyleBackColor = false;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // FormAddChooseMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(444, 585);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.ButtonChoose);
            this.Controls.Add(this.ComboRating);
            this.Controls.Add(this.LabelRating);
            this.Controls.Add(this.ComboDiscType);
            this.Controls.Add(this.LabelDiscType);
            this.Controls.Add(this.ComboResults);
            this.Controls.Add(this.ListResults);
            this.Controls.Add(this.ButtonOpenList);
            this.Controls.Add(this.LabelStep2);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDownload);
            this.Controls.Add(this.ListTitles);
            this.Controls.Add(this.ButtonLoadTitles);
            this.Controls.Add(this.LabelStep1);
            this.Name = "FormAddChooseMulti";
            this.ShowIcon = false;
            this.Text = "Download Movie List - Choose Titles";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelStep1;
        private System.Windows.Forms.Button ButtonLoadTitles;
        private System.Windows.Forms.CheckedListBox ListTitles;
        private System.Windows.Forms.Button ButtonDownload;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Label LabelStatus;
        private System.Windows.Forms.Label LabelStep2;
        private System.Windows.Forms.Button ButtonOpenList;
        private System.Windows.Forms.ListBox ListResults;
        private System.Windows.Forms.ComboBox ComboResults;
        private System.Windows.Forms.Label LabelDiscType;
        private System.Windows.Forms.ComboBox ComboDiscType;
        private System.Windows.Forms.Label LabelRating;
        private System.Windows.Forms.ComboBox ComboRating;
        private System.Windows.Forms.Button ButtonChoose;
        private System.Windows.Forms.Button ButtonSave;
    }
}
