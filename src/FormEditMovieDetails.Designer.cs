namespace DML
{
    partial class FormEditMovieDetails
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
            this.LabelOrigTitle = new System.Windows.Forms.Label();
            this.TextOrigTitle = new System.Windows.Forms.TextBox();
            this.LabelTagline = new System.Windows.Forms.Label();
            this.TextTagline = new System.Windows.Forms.TextBox();
            this.LabelOverview = new System.Windows.Forms.Label();
            this.TextOverview = new System.Windows.Forms.TextBox();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelTitle.Location = new System.Drawing.Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(460, 20);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Title";
            // 
            // TextTitle
            // 
            this.TextTitle.Location = new System.Drawing.Point(12, 31);
            this.TextTitle.Name = "TextTitle";
            this.TextTitle.Size = new System.Drawing.Size(460, 20);
            this.TextTitle.TabIndex = 1;
            // 
            // LabelOrigTitle
            // 
            this.LabelOrigTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOrigTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelOrigTitle.Location = new System.Drawing.Point(12, 59);
            this.LabelOrigTitle.Name = "LabelOrigTitle";
            this.LabelOrigTitle.Size = new System.Drawing.Size(460, 20);
            this.LabelOrigTitle.TabIndex = 2;
            this.LabelOrigTitle.Text = "Original title";
            // 
            // TextOrigTitle
            // 
            this.TextOrigTitle.Location = new System.Drawing.Point(12, 81);
            this.TextOrigTitle.Name = "TextOrigTitle";
            this.TextOrigTitle.Size = new System.Drawing.Size(460, 20);
            this.TextOrigTitle.TabIndex = 3;
            // 
            // LabelTagline
            // 
            this.LabelTagline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTagline.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelTagline.Location = new System.Drawing.Point(12, 109);
            this.LabelTagline.Name = "LabelTagline";
            this.LabelTagline.Size = new System.Drawing.Size(460, 20);
            this.LabelTagline.TabIndex = 4;
            this.LabelTagline.Text = "Tagline";
            // 
            // TextTagline
            // 
            this.TextTagline.Location = new System.Drawing.Point(12, 131);
            this.TextTagline.Name = "TextTagline";
            this.TextTagline.Size = new System.Drawing.Size(460, 20);
            this.TextTagline.TabIndex = 5;
            // 
            // LabelOverview
            // 
            this.LabelOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOverview.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelOverview.Location = new System.Drawing.Point(12, 159);
            this.LabelOverview.Name = "LabelOverview";
            this.LabelOverview.Size = new System.Drawing.Size(460, 20);
            this.LabelOverview.TabIndex = 6;
            this.LabelOverview.Text = "Overview";
            // 
            // TextOverview
            // 
            this.TextOverview.Location = new System.Drawing.Point(12, 181);
            this.TextOverview.Multiline = true;
            this.TextOverview.Name = "TextOverview";
            this.TextOverview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextOverview.Size = new System.Drawing.Size(460, 140);
            this.TextOverview.TabIndex = 7;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonSave.Location = new System.Drawing.Point(296, 333);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(85, 25);
            this.ButtonSave.TabIndex = 8;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = false;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonCancel.Location = new System.Drawing.Point(387, 333);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(85, 25);
            this.ButtonCancel.TabIndex = 9;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormEditMovieDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(484, 370);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.TextOverview);
            this.Controls.Add(this.LabelOverview);
            this.Controls.Add(this.TextTagline);
            this.Controls.Add(this.LabelTagline);
            this.Controls.Add(this.TextOrigTitle);
            this.Controls.Add(this.LabelOrigTitle);
            this.Controls.Add(this.TextTitle);
            this.Controls.Add(this.LabelTitle);
            this.Name = "FormEditMovieDetails";
            this.ShowIcon = false;
            this.Text = "Edit Movie Details";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.TextBox TextTitle;
        private System.Windows.Forms.Label LabelOrigTitle;
        private System.Windows.Forms.TextBox TextOrigTitle;
        private System.Windows.Forms.Label LabelTagline;
        private System.Windows.Forms.TextBox TextTagline;
        private System.Windows.Forms.Label LabelOverview;
        private System.Windows.Forms.TextBox TextOverview;
        private System.Windows.Forms.Button ButtonSave;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
