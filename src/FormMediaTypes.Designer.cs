namespace DML
{
    partial class FormMediaTypes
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
            this.LabelMType1 = new System.Windows.Forms.Label();
            this.LabelMType2 = new System.Windows.Forms.Label();
            this.LabelMType3 = new System.Windows.Forms.Label();
            this.LabelMType4 = new System.Windows.Forms.Label();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PCT1 = new System.Windows.Forms.PictureBox();
            this.PCT2 = new System.Windows.Forms.PictureBox();
            this.PCT3 = new System.Windows.Forms.PictureBox();
            this.PCT4 = new System.Windows.Forms.PictureBox();
            this.PanelChangeTypes = new System.Windows.Forms.Panel();
            this.LabelErrMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.PctRemove = new System.Windows.Forms.PictureBox();
            this.LabelChangeRemove = new System.Windows.Forms.Label();
            this.PctOther = new System.Windows.Forms.PictureBox();
            this.PctDL = new System.Windows.Forms.PictureBox();
            this.PctVHS = new System.Windows.Forms.PictureBox();
            this.PctHome = new System.Windows.Forms.PictureBox();
            this.LabelChangeOther = new System.Windows.Forms.Label();
            this.LabelChangeDL = new System.Windows.Forms.Label();
            this.LabelChangeVHS = new System.Windows.Forms.Label();
            this.LabelChangeHome = new System.Windows.Forms.Label();
            this.PctStream = new System.Windows.Forms.PictureBox();
            this.Pct4K = new System.Windows.Forms.PictureBox();
            this.PctBR = new System.Windows.Forms.PictureBox();
            this.PctDVD = new System.Windows.Forms.PictureBox();
            this.LabelChangeStream = new System.Windows.Forms.Label();
            this.LabelChange4K = new System.Windows.Forms.Label();
            this.LabelChangeBR = new System.Windows.Forms.Label();
            this.LabelChangeDVD = new System.Windows.Forms.Label();
            this.Rad1 = new System.Windows.Forms.RadioButton();
            this.Rad2 = new System.Windows.Forms.RadioButton();
            this.Rad3 = new System.Windows.Forms.RadioButton();
            this.Rad4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PCT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT4)).BeginInit();
            this.PanelChangeTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctVHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct4K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDVD)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelMType1
            // 
            this.LabelMType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMType1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMType1.Location = new System.Drawing.Point(74, 135);
            this.LabelMType1.Name = "LabelMType1";
            this.LabelMType1.Size = new System.Drawing.Size(140, 21);
            this.LabelMType1.TabIndex = 1;
            this.LabelMType1.Text = "Media Type Empty";
            this.LabelMType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelMType1.Click += new System.EventHandler(this.LabelMType1_Click);
            // 
            // LabelMType2
            // 
            this.LabelMType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMType2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMType2.Location = new System.Drawing.Point(74, 195);
            this.LabelMType2.Name = "LabelMType2";
            this.LabelMType2.Size = new System.Drawing.Size(140, 21);
            this.LabelMType2.TabIndex = 2;
            this.LabelMType2.Text = "Media Type Empty";
            this.LabelMType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelMType2.Click += new System.EventHandler(this.LabelMType2_Click);
            // 
            // LabelMType3
            // 
            this.LabelMType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMType3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMType3.Location = new System.Drawing.Point(74, 255);
            this.LabelMType3.Name = "LabelMType3";
            this.LabelMType3.Size = new System.Drawing.Size(140, 21);
            this.LabelMType3.TabIndex = 3;
            this.LabelMType3.Text = "Media Type Empty";
            this.LabelMType3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelMType3.Click += new System.EventHandler(this.LabelMType3_Click);
            // 
            // LabelMType4
            // 
            this.LabelMType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMType4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelMType4.Location = new System.Drawing.Point(74, 315);
            this.LabelMType4.Name = "LabelMType4";
            this.LabelMType4.Size = new System.Drawing.Size(140, 21);
            this.LabelMType4.TabIndex = 4;
            this.LabelMType4.Text = "Media Type Empty";
            this.LabelMType4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelMType4.Click += new System.EventHandler(this.LabelMType4_Click);
            // 
            // LabelInfo
            // 
            this.LabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.LabelInfo.Location = new System.Drawing.Point(11, 2);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(420, 56);
            this.LabelInfo.TabIndex = 5;
            this.LabelInfo.Text = "Click the media type label to add or change.\r\n\r\nThe first media type in the list " +
    "will display on the cover image.";

            // 
            // PCT1
            // 
            this.PCT1.Location = new System.Drawing.Point(37, 131);
            this.PCT1.Name = "PCT1";

            this.PCT1.Size = new System.Drawing.Size(30, 30);
            this.PCT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCT1.TabIndex = 6;
            this.PCT1.TabStop = false;
            this.PCT1.Click += new System.EventHandler(this.PCT1_Click);
            // 
            // PCT2
            // 
            this.PCT2.Location = new System.Drawing.Point(37, 191);
            this.PCT2.Name = "PCT2";
            this.PCT2.Size = new System.Drawing.Size(30, 30);
            this.PCT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCT2.TabIndex = 7;
            this.PCT2.TabStop = false;
            this.PCT2.Click += new System.EventHandler(this.PCT2_Click);
            // 
            // PCT3
            // 
            this.PCT3.Location = new System.Drawing.Point(37, 251);
            this.PCT3.Name = "PCT3";
            this.PCT3.Size = new System.Drawing.Size(30, 30);
            this.PCT3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCT3.TabIndex = 8;
            this.PCT3.TabStop = false;
            this.PCT3.Click += new System.EventHandler(this.PCT3_Click);
            // 
            // PCT4
            // 
            this.PCT4.Location = new System.Drawing.Point(37, 311);
            this.PCT4.Name = "PCT4";
            this.PCT4.Size = new System.Drawing.Size(30, 30);
            this.PCT4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCT4.TabIndex = 9;
            this.PCT4.TabStop = false;
            this.PCT4.Click += new System.EventHandler(this.PCT4_Click);
            // 
            // PanelChangeTypes
            // 
            this.PanelChangeTypes.Controls.Add(this.LabelErrMsg);
            this.PanelChangeTypes.Controls.Add(this.button1);
            this.PanelChangeTypes.Controls.Add(this.PctRemove);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeRemove);
            this.PanelChangeTypes.Controls.Add(this.PctOther);
            this.PanelChangeTypes.Controls.Add(this.PctDL);
            this.PanelChangeTypes.Controls.Add(this.PctVHS);
            this.PanelChangeTypes.Controls.Add(this.PctHome);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeOther);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeDL);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeVHS);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeHome);
            this.PanelChangeTypes.Controls.Add(this.PctStream);
            this.PanelChangeTypes.Controls.Add(this.Pct4K);
            this.PanelChangeTypes.Controls.Add(this.PctBR);
            this.PanelChangeTypes.Controls.Add(this.PctDVD);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeStream);
            this.PanelChangeTypes.Controls.Add(this.LabelChange4K);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeBR);
            this.PanelChangeTypes.Controls.Add(this.LabelChangeDVD);
            this.PanelChangeTypes.Location = new System.Drawing.Point(7, 2);
            this.PanelChangeTypes.Name = "PanelChangeTypes";
            this.PanelChangeTypes.Size = new System.Drawing.Size(413, 365);

            this.PanelChangeTypes.TabIndex = 10;
            this.PanelChangeTypes.Visible = false;
            // 
            // LabelErrMsg
            // 
            this.LabelErrMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelErrMsg.ForeColor = System.Drawing.Color.Brown;
            this.LabelErrMsg.Location = new System.Drawing.Point(208, 112);
            this.LabelErrMsg.Name = "LabelErrMsg";
            this.LabelErrMsg.Size = new System.Drawing.Size(199, 222);
            this.LabelErrMsg.TabIndex = 29;
            this.LabelErrMsg.Text = "Error Msg";
            this.LabelErrMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelErrMsg.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(328, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 31);
            this.button1.TabIndex = 28;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PctRemove
            // 
            this.PctRemove.Image = global::DML.Properties.Resources.delete_forever_black;
            this.PctRemove.Location = new System.Drawing.Point(24, 326);
            this.PctRemove.Name = "PctRemove";
            this.PctRemove.Size = new System.Drawing.Size(30, 30);
            this.PctRemove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctRemove.TabIndex = 27;
            this.PctRemove.TabStop = false;
            this.PctRemove.Click += new System.EventHandler(this.LabelChangeRemove_Click);
            // 
            // LabelChangeRemove
            // 
            this.LabelChangeRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeRemove.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeRemove.Location = new System.Drawing.Point(61, 330);
            this.LabelChangeRemove.Name = "LabelChangeRemove";
            this.LabelChangeRemove.Size = new System.Drawing.Size(141, 21);
            this.LabelChangeRemove.TabIndex = 26;
            this.LabelChangeRemove.Text = "Remove This Type";
            this.LabelChangeRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeRemove.Click += new System.EventHandler(this.LabelChangeRemove_Click);
            // 
            // PctOther
            // 
            this.PctOther.Image = global::DML.Properties.Resources.other;
            this.PctOther.Location = new System.Drawing.Point(24, 285);
            this.PctOther.Name = "PctOther";
            this.PctOther.Size = new System.Drawing.Size(30, 30);
            this.PctOther.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctOther.TabIndex = 25;
            this.PctOther.TabStop = false;
            this.PctOther.Click += new System.EventHandler(this.PctOther_Click);
            // 
            // PctDL
            // 
            this.PctDL.Image = global::DML.Properties.Resources.dlBlue;
            this.PctDL.Location = new System.Drawing.Point(24, 245);
            this.PctDL.Name = "PctDL";
            this.PctDL.Size = new System.Drawing.Size(30, 30);
            this.PctDL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctDL.TabIndex = 24;
            this.PctDL.TabStop = false;
            this.PctDL.Click += new System.EventHandler(this.PctDL_Click);
            // 
            // PctVHS
            // 
            this.PctVHS.Image = global::DML.Properties.Resources.winVHSWhiteDark;
            this.PctVHS.Location = new System.Drawing.Point(24, 205);
            this.PctVHS.Name = "PctVHS";
            this.PctVHS.Size = new System.Drawing.Size(30, 30);
            this.PctVHS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctVHS.TabIndex = 23;
            this.PctVHS.TabStop = false;
            this.PctVHS.Click += new System.EventHandler(this.PctVHS_Click);
            // 
            // PctHome
            // 
            this.PctHome.Image = global::DML.Properties.Resources.HomeMov40x30;
            this.PctHome.Location = new System.Drawing.Point(24, 165);
            this.PctHome.Name = "PctHome";
            this.PctHome.Size = new System.Drawing.Size(30, 30);
            this.PctHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctHome.TabIndex = 22;
            this.PctHome.TabStop = false;
            this.PctHome.Click += new System.EventHandler(this.PctHome_Click);
            // 
            // LabelChangeOther
            // 
            this.LabelChangeOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeOther.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeOther.Location = new System.Drawing.Point(61, 289);
            this.LabelChangeOther.Name = "LabelChangeOther";
            this.LabelChangeOther.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeOther.TabIndex = 21;
            this.LabelChangeOther.Text = "Other";
            this.LabelChangeOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeOther.Click += new System.EventHandler(this.LabelChangeOther_Click);
            // 
            // LabelChangeDL
            // 
            this.LabelChangeDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeDL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeDL.Location = new System.Drawing.Point(61, 249);
            this.LabelChangeDL.Name = "LabelChangeDL";
            this.LabelChangeDL.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeDL.TabIndex = 20;
            this.LabelChangeDL.Text = "Download";
            this.LabelChangeDL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeDL.Click += new System.EventHandler(this.LabelChangeDL_Click);
            // 
            // LabelChangeVHS
            // 
            this.LabelChangeVHS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeVHS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeVHS.Location = new System.Drawing.Point(61, 209);
            this.LabelChangeVHS.Name = "LabelChangeVHS";
            this.LabelChangeVHS.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeVHS.TabIndex = 19;
            this.LabelChangeVHS.Text = "VHS Cassette";
            this.LabelChangeVHS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeVHS.Click += new System.EventHandler(this.LabelChangeVHS_Click);
            // 
            // LabelChangeHome
            // 
            this.LabelChangeHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeHome.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeHome.Location = new System.Drawing.Point(61, 169);
            this.LabelChangeHome.Name = "LabelChangeHome";
            this.LabelChangeHome.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeHome.TabIndex = 18;
            this.LabelChangeHome.Text = "Home Mov";
            this.LabelChangeHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeHome.Click += new System.EventHandler(this.LabelChangeHome_Click);
            // 
            // PctStream
            // 
            this.PctStream.Image = global::DML.Properties.Resources.winStreamWhiteDark;
            this.PctStream.Location = new System.Drawing.Point(24, 125);
            this.PctStream.Name = "PctStream";
            this.PctStream.Size = new System.Drawing.Size(30, 30);
            this.PctStream.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctStream.TabIndex = 17;
            this.PctStream.TabStop = false;
            this.PctStream.Click += new System.EventHandler(this.PctStream_Click);
            // 
            // Pct4K
            // 
            this.Pct4K.Image = global::DML.Properties.Resources.FourKUltra_44x441;
            this.Pct4K.Location = new System.Drawing.Point(24, 85);
            this.Pct4K.Name = "Pct4K";
            this.Pct4K.Size = new System.Drawing.Size(30, 30);
            this.Pct4K.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pct4K.TabIndex = 16;
            this.Pct4K.TabStop = false;
            this.Pct4K.Click += new System.EventHandler(this.Pct4K_Click);
            // 
            // PctBR
            // 
            this.PctBR.Image = global::DML.Properties.Resources.BluRay;
            this.PctBR.Location = new System.Drawing.Point(24, 45);
            this.PctBR.Name = "PctBR";
            this.PctBR.Size = new System.Drawing.Size(30, 30);
            this.PctBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctBR.TabIndex = 15;
            this.PctBR.TabStop = false;
            this.PctBR.Click += new System.EventHandler(this.PctBR_Click);
            // 
            // PctDVD
            // 
            this.PctDVD.Image = global::DML.Properties.Resources.DVD_44x44;
            this.PctDVD.Location = new System.Drawing.Point(24, 5);
            this.PctDVD.Name = "PctDVD";
            this.PctDVD.Size = new System.Drawing.Size(30, 30);
            this.PctDVD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctDVD.TabIndex = 14;
            this.PctDVD.TabStop = false;
            this.PctDVD.Click += new System.EventHandler(this.PctDVD_Click);
            // 
            // LabelChangeStream
            // 
            this.LabelChangeStream.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeStream.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeStream.Location = new System.Drawing.Point(61, 129);
            this.LabelChangeStream.Name = "LabelChangeStream";
            this.LabelChangeStream.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeStream.TabIndex = 13;
            this.LabelChangeStream.Text = "Stream";
            this.LabelChangeStream.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeStream.Click += new System.EventHandler(this.LabelChangeStream_Click);
            // 
            // LabelChange4K
            // 
            this.LabelChange4K.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChange4K.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChange4K.Location = new System.Drawing.Point(61, 89);
            this.LabelChange4K.Name = "LabelChange4K";
            this.LabelChange4K.Size = new System.Drawing.Size(107, 21);
            this.LabelChange4K.TabIndex = 12;
            this.LabelChange4K.Text = "4K UHD";
            this.LabelChange4K.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChange4K.Click += new System.EventHandler(this.LabelChange4K_Click);
            // 
            // LabelChangeBR
            // 
            this.LabelChangeBR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeBR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeBR.Location = new System.Drawing.Point(61, 49);
            this.LabelChangeBR.Name = "LabelChangeBR";
            this.LabelChangeBR.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeBR.TabIndex = 11;
            this.LabelChangeBR.Text = "Blu Ray";
            this.LabelChangeBR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeBR.Click += new System.EventHandler(this.LabelChangeBR_Click);
            // 
            // LabelChangeDVD
            // 
            this.LabelChangeDVD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChangeDVD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LabelChangeDVD.Location = new System.Drawing.Point(61, 9);
            this.LabelChangeDVD.Name = "LabelChangeDVD";
            this.LabelChangeDVD.Size = new System.Drawing.Size(107, 21);
            this.LabelChangeDVD.TabIndex = 10;
            this.LabelChangeDVD.Text = "DVD";
            this.LabelChangeDVD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChangeDVD.Click += new System.EventHandler(this.LabelChangeDVD_Click);
            // 
            // Rad1
            // 
            this.Rad1.AutoSize = true;
            this.Rad1.Location = new System.Drawing.Point(7, 139);
            this.Rad1.Name = "Rad1";
            this.Rad1.Size = new System.Drawing.Size(14, 13);
            this.Rad1.TabIndex = 11;
            this.Rad1.TabStop = true;
            this.Rad1.UseVisualStyleBackColor = true;
            this.Rad1.CheckedChanged += new System.EventHandler(this.Rad1_CheckedChanged);
            // 
            // Rad2
            // 
            this.Rad2.AutoSize = true;
            this.Rad2.Location = new System.Drawing.Point(7, 198);
            this.Rad2.Name = "Rad2";
            this.Rad2.Size = new System.Drawing.Size(14, 13);
            this.Rad2.TabIndex = 12;
            this.Rad2.TabStop = true;
            this.Rad2.UseVisualStyleBackColor = true;
            this.Rad2.CheckedChanged += new System.EventHandler(this.Rad2_CheckedChanged);
            // 
            // Rad3
            // 
            this.Rad3.AutoSize = true;
            this.Rad3.Location = new System.Drawing.Point(7, 259);
            this.Rad3.Name = "Rad3";
            this.Rad3.Size = new System.Drawing.Size(14, 13);
            this.Rad3.TabIndex = 13;
            this.Rad3.TabStop = true;
            this.Rad3.UseVisualStyleBackColor = true;
            this.Rad3.CheckedChanged += new System.EventHandler(this.Rad3_CheckedChanged);
            // 
            // Rad4
            // 
            this.Rad4.AutoSize = true;
            this.Rad4.Location = new System.Drawing.Point(7, 319);
            this.Rad4.Name = "Rad4";
            this.Rad4.Size = new System.Drawing.Size(14, 13);
            this.Rad4.TabIndex = 14;
            this.Rad4.TabStop = true;
            this.Rad4.UseVisualStyleBackColor = true;
            this.Rad4.CheckedChanged += new System.EventHandler(this.Rad4_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 56);
            this.label1.TabIndex = 15;
            this.label1.Text = "You have the option to store up to 4 media types for each movie title.\r\nSelect th" +
    "e button beside the media type to display it on the movie cover.";
            // 
            // FormMediaTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(426, 375);
            this.Controls.Add(this.PanelChangeTypes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Rad4);
            this.Controls.Add(this.Rad3);
            this.Controls.Add(this.Rad2);
            this.Controls.Add(this.Rad1);
            this.Controls.Add(this.PCT4);
            this.Controls.Add(this.PCT3);
            this.Controls.Add(this.PCT2);
            this.Controls.Add(this.PCT1);
            this.Controls.Add(this.LabelInfo);
            this.Controls.Add(this.LabelMType4);
            this.Controls.Add(this.LabelMType3);
            this.Controls.Add(this.LabelMType2);
            this.Controls.Add(this.LabelMType1);
            this.Name = "FormMediaTypes";
            this.ShowIcon = false;
            this.Text = "Media Types";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMediaTypes_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PCT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCT4)).EndInit();
            this.PanelChangeTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctVHS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pct4K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDVD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
