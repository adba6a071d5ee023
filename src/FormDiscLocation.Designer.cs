namespace DML
{
    partial class FormDiscLocation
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
            this.LabelLocation = new System.Windows.Forms.Label();
            this.TextLocation = new System.Windows.Forms.TextBox();
            this.ChkOnLoan = new System.Windows.Forms.CheckBox();
            this.LabelLoanedTo = new System.Windows.Forms.Label();
            this.TextLoanedTo = new System.Windows.Forms.TextBox();
            this.DateLoan = new System.Windows.Forms.DateTimePicker();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelTitle.Location = new System.Drawing.Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(260, 20);
            this.LabelTitle.TabIndex = 0;
            // 
            // LabelLocation
            // 
            this.LabelLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLocation.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelLocation.Location = new System.Drawing.Point(12, 36);
            this.LabelLocation.Name = "LabelLocation";
            this.LabelLocation.Size = new System.Drawing.Size(260, 20);
            this.LabelLocation.TabIndex = 1;
            this.LabelLocation.Text = "Disc location";
            // 
            // TextLocation
            // 
            this.TextLocation.Location = new System.Drawing.Point(12, 58);
            this.TextLocation.Name = "TextLocation";
            this.TextLocation.Size = new System.Drawing.Size(260, 20);
            this.TextLocation.TabIndex = 2;
            // 
            // ChkOnLoan
            // 
            this.ChkOnLoan.AutoSize = true;
            this.ChkOnLoan.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ChkOnLoan.Location = new System.Drawing.Point(12, 90);
            this.ChkOnLoan.Name = "ChkOnLoan";
            this.ChkOnLoan.Size = new System.Drawing.Size(65, 17);
            this.ChkOnLoan.TabIndex = 3;
            this.ChkOnLoan.Text = "On loan";
            this.ChkOnLoan.UseVisualStyleBackColor = true;
            this.ChkOnLoan.CheckedChanged += new System.EventHandler(this.ChkOnLoan_CheckedChanged);
            // 
            // LabelLoanedTo
            // 
            this.LabelLoanedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLoanedTo.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelLoanedTo.Location = new System.Drawing.Point(12, 116);
            this.LabelLoanedTo.Name = "LabelLoanedTo";
            this.LabelLoanedTo.Size = new System.Drawing.Size(260, 20);
            this.LabelLoanedTo.TabIndex = 4;
            this.LabelLoanedTo.Text = "Loaned to";
            // 
            // TextLoanedTo
            // 
            this.TextLoanedTo.Location = new System.Drawing.Point(12, 138);
            this.TextLoanedTo.Name = "TextLoanedTo";
            this.TextLoanedTo.Size = new System.Drawing.Size(260, 20);
            this.TextLoanedTo.TabIndex = 5;
            // 
            // DateLoan
            // 
            this.DateLoan.Location = new System.Drawing.Point(12, 166);
            this.DateLoan.Name = "DateLoan";
            this.DateLoan.Size = new System.Drawing.Size(260, 20);
            this.DateLoan.TabIndex = 6;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonSave.Location = new System.Drawing.Point(96, 198);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(85, 25);
            this.ButtonSave.TabIndex = 7;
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
            this.ButtonCancel.Location = new System.Drawing.Point(187, 198);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(85, 25);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormDiscLocation
            // 
            this.AcceptButton = this.ButtonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(284, 235);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.DateLoan);
            this.Controls.Add(this.TextLoanedTo);
            this.Controls.Add(this.LabelLoanedTo);
            this.Controls.Add(this.ChkOnLoan);
            this.Controls.Add(this.TextLocation);
            this.Controls.Add(this.LabelLocation);
            this.Controls.Add(this.LabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormDiscLocation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Disc Location";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDiscLocation_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Label LabelLocation;
        private System.Windows.Forms.TextBox TextLocation;
        private System.Windows.Forms.CheckBox ChkOnLoan;
        private System.Windows.Forms.Label LabelLoanedTo;
        private System.Windows.Forms.TextBox TextLoanedTo;
        private System.Windows.Forms.DateTimePicker DateLoan;
        private System.Windows.Forms.Button ButtonSave;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
