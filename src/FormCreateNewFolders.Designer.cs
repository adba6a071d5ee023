namespace DML
{
    partial class FormCreateNewFolders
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
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PanelCopyMove = new System.Windows.Forms.Panel();
            this.RadMove = new System.Windows.Forms.RadioButton();
            this.RadCopy = new System.Windows.Forms.RadioButton();
            this.PanelNameFrom = new System.Windows.Forms.Panel();
            this.RadFromFileNames = new System.Windows.Forms.RadioButton();
            this.RadFromTextFile = new System.Windows.Forms.RadioButton();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.PanelCopyMove.SuspendLayout();
            this.PanelNameFrom.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.LabelInfo.Location = new System.Drawing.Point(12, 9);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(400, 36);
            this.LabelInfo.TabIndex = 0;
            this.LabelInfo.Text = "Create one folder for each movie file and put the file in it.\r\nChoose the options" +
    " below and click Next.";
            // 
            // PanelCopyMove
            // 
            this.PanelCopyMove.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.PanelCopyMove.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCopyMove.Controls.Add(this.RadMove);
            this.PanelCopyMove.Controls.Add(this.RadCopy);
            this.PanelCopyMove.Location = new System.Drawing.Point(12, 52);
            this.PanelCopyMove.Name = "PanelCopyMove";
            this.PanelCopyMove.Size = new System.Drawing.Size(400, 60);
            this.PanelCopyMove.TabIndex = 1;
            // 
            // RadMove
            // 
            this.RadMove.AutoSize = true;
            this.RadMove.Checked = true;
            this.RadMove.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RadMove.Location = new System.Drawing.Point(8, 8);
            this.RadMove.Name = "RadMove";
            this.RadMove.Size = new System.Drawing.Size(236, 17);
            this.RadMove.TabIndex = 0;
            this.RadMove.TabStop = true;
            this.RadMove.Text = "Move the movie files to the new folders";
            this.RadMove.UseVisualStyleBackColor = true;
            // 
            // RadCopy
            // 
            this.RadCopy.AutoSize = true;
            this.RadCopy.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RadCopy.Location = new System.Drawing.Point(8, 31);
            this.RadCopy.Name = "RadCopy";
            this.RadCopy.Size = new System.Drawing.Size(232, 17);
            this.RadCopy.TabIndex = 1;
            this.RadCopy.Text = "Copy the movie files to the new folders";
            this.RadCopy.UseVisualStyleBackColor = true;
            // 
            // PanelNameFrom
            // 
            this.PanelNameFrom.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.PanelNameFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelNameFrom.Controls.Add(this.RadFromFileNames);
            this.PanelNameFrom.Controls.Add(this.RadFromTextFile);
            this.PanelNameFrom.Location = new System.Drawing.Point(12, 122);
            this.PanelNameFrom.Name = "PanelNameFrom";
            this.PanelNameFrom.Size = new System.Drawing.Size(400, 60);
            this.PanelNameFrom.TabIndex = 2;
            // 
            // RadFromFileNames
            // 
            this.RadFromFileNames.AutoSize = true;
            this.RadFromFileNames.Checked = true;
            this.RadFromFileNames.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RadFromFileNames.Location = new System.Drawing.Point(8, 8);
            this.RadFromFileNames.Name = "RadFromFileNames";
            this.RadFromFileNames.Size = new System.Drawing.Size(250, 17);
            this.RadFromFileNames.TabIndex = 0;
            this.RadFromFileNames.TabStop = true;
            this.RadFromFileNames.Text = "Name the folders from the movie file names";
            this.RadFromFileNames.UseVisualStyleBackColor = true;
            // 
            // RadFromTextFile
            // 
            this.RadFromTextFile.AutoSize = true;
            this.RadFromTextFile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.RadFromTextFile.Location = new System.Drawing.Point(8, 31);
            this.RadFromTextFile.Name = "RadFromTextFile";
            this.RadFromTextFile.Size = new System.Drawing.Size(262, 17);
            this.RadFromTextFile.TabIndex = 1;
            this.RadFromTextFile.Text = "Name the folders from the lines of a text file";
            this.RadFromTextFile.UseVisualStyleBackColor = true;
            // 
            // ButtonNext
            // 
            this.ButtonNext.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNext.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonNext.Location = new System.Drawing.Point(232, 194);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(87, 25);
            this.ButtonNext.TabIndex = 3;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.UseVisualStyleBackColor = false;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonCancel.Location = new System.Drawing.Point(325, 194);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(87, 25);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormCreateNewFolders
            // 
            this.AcceptButton = this.ButtonNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(424, 231);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.PanelNameFrom);
            this.Controls.Add(this.PanelCopyMove);
            this.Controls.Add(this.LabelInfo);
            this.Name = "FormCreateNewFolders";
            this.ShowIcon = false;
            this.Text = "Create New Folders";
            this.PanelCopyMove.ResumeLayout(false);
            this.PanelCopyMove.PerformLayout();
            this.PanelNameFrom.ResumeLayout(false);
            this.PanelNameFrom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelInfo;
        private System.Windows.Forms.Panel PanelCopyMove;
        private System.Windows.Forms.RadioButton RadMove;
        private System.Windows.Forms.RadioButton RadCopy;
        private System.Windows.Forms.Panel PanelNameFrom;
        private System.Windows.Forms.RadioButton RadFromFileNames;
        private System.Windows.Forms.RadioButton RadFromTextFile;
        private System.Windows.Forms.Button ButtonNext;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
