namespace DML
{
    partial class FormAddMobileMovies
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
            this.LabelHeader = new System.Windows.Forms.Label();
            this.ListEntries = new System.Windows.Forms.CheckedListBox();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LabelHeader
            // 
            this.LabelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHeader.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.LabelHeader.Location = new System.Drawing.Point(12, 9);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.Size = new System.Drawing.Size(420, 36);
            this.LabelHeader.TabIndex = 0;
            this.LabelHeader.Text = "The ticked titles will be added to the library.\r\nTitles already in the library ar" +
    "e not ticked.";
            // 
            // ListEntries
            // 
            this.ListEntries.CheckOnClick = true;
            this.ListEntries.FormattingEnabled = true;
            this.ListEntries.Location = new System.Drawing.Point(12, 48);
            this.ListEntries.Name = "ListEntries";
            this.ListEntries.Size = new System.Drawing.Size(420, 304);
            this.ListEntries.TabIndex = 1;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAdd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonAdd.Location = new System.Drawing.Point(232, 360);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(107, 25);
            this.ButtonAdd.TabIndex = 2;
            this.ButtonAdd.Text = "Add Ticked Titles";
            this.ButtonAdd.UseVisualStyleBackColor = false;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClose.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonClose.Location = new System.Drawing.Point(345, 360);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(87, 25);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = false;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LabelStatus
            // 
            this.LabelStatus.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelStatus.Location = new System.Drawing.Point(12, 393);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(420, 18);
            this.LabelStatus.TabIndex = 4;
            // 
            // FormAddMobileMovies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(444, 420);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ListEntries);
            this.Controls.Add(this.LabelHeader);
            this.Name = "FormAddMobileMovies";
            this.ShowIcon = false;
            this.Text = "Add Movies From A DML Mobile File";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelHeader;
        private System.Windows.Forms.CheckedListBox ListEntries;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Label LabelStatus;
    }
}
