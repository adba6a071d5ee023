namespace DML
{
    partial class FormImageControl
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
            this.LabelStart = new System.Windows.Forms.Label();
            this.NumStart = new System.Windows.Forms.NumericUpDown();
            this.ButtonCheck = new System.Windows.Forms.Button();
            this.ButtonStop = new System.Windows.Forms.Button();
            this.ListMissing = new System.Windows.Forms.ListBox();
            this.LabelProgress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NumStart)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelStart
            // 
            this.LabelStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStart.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelStart.Location = new System.Drawing.Point(12, 14);
            this.LabelStart.Name = "LabelStart";
            this.LabelStart.Size = new System.Drawing.Size(130, 20);
            this.LabelStart.TabIndex = 0;
            this.LabelStart.Text = "Start at movie #";
            // 
            // NumStart
            // 
            this.NumStart.Location = new System.Drawing.Point(148, 12);
            this.NumStart.Name = "NumStart";
            this.NumStart.Size = new System.Drawing.Size(80, 20);
            this.NumStart.TabIndex = 1;
            // 
            // ButtonCheck
            // 
            this.ButtonCheck.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCheck.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonCheck.Location = new System.Drawing.Point(300, 10);
            this.ButtonCheck.Name = "ButtonCheck";
            this.ButtonCheck.Size = new System.Drawing.Size(85, 25);
            this.ButtonCheck.TabIndex = 2;
            this.ButtonCheck.Text = "Check";
            this.ButtonCheck.UseVisualStyleBackColor = false;
            this.ButtonCheck.Click += new System.EventHandler(this.ButtonCheck_Click);
            // 
            // ButtonStop
            // 
            this.ButtonStop.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ButtonStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ButtonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonStop.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ButtonStop.Location = new System.Drawing.Point(391, 10);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(85, 25);
            this.ButtonStop.TabIndex = 3;
            this.ButtonStop.Text = "Stop";
            this.ButtonStop.UseVisualStyleBackColor = false;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // ListMissing
            // 
            this.ListMissing.HorizontalScrollbar = true;
            this.ListMissing.Location = new System.Drawing.Point(12, 44);
            this.ListMissing.Name = "ListMissing";
            this.ListMissing.Size = new System.Drawing.Size(464, 290);
            this.ListMissing.TabIndex = 4;
            // 
            // LabelProgress
            // 
            this.LabelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProgress.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LabelProgress.Location = new System.Drawing.Point(12, 342);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(464, 20);
            this.LabelProgress.TabIndex = 5;
            this.LabelProgress.Text = "";
            // 
            // FormImageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(488, 372);
            this.Controls.Add(this.LabelProgress);
            this.Controls.Add(this.ListMissing);
            this.Controls.Add(this.ButtonStop);
            this.Controls.Add(this.ButtonCheck);
            this.Controls.Add(this.NumStart);
            this.Controls.Add(this.LabelStart);
            this.Name = "FormImageControl";
            this.ShowIcon = false;
            this.Text = "Check Movie Images";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImageControl_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.NumStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelStart;
        private System.Windows.Forms.NumericUpDown NumStart;
        private System.Windows.Forms.Button ButtonCheck;
        private System.Windows.Forms.Button ButtonStop;
        private System.Windows.Forms.ListBox ListMissing;
        private System.Windows.Forms.Label LabelProgress;
    }
}
