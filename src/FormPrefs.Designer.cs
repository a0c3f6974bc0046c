namespace HeadshotsExporter
{
    partial class FormPrefs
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
            this.label1 = new System.Windows.Forms.Label();
            this.TbxFlowURL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbxFlowUserid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TbxFlowPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbxMySQLUserid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbxMySQLPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.UpdMySQLTimeout = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.TbxHSFolder = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TbxHeadshotsExt = new System.Windows.Forms.TextBox();
            this.ChkFileFmtWithRidingNum = new System.Windows.Forms.CheckBox();
            this.ChkUsePartyDatafeed = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TbxElectionDate = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.UpdMySQLTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Flow URL:";
            // 
            // TbxFlowURL
            // 
            this.TbxFlowURL.Location = new System.Drawing.Point(150, 12);
            this.TbxFlowURL.Name = "TbxFlowURL";
            this.TbxFlowURL.Size = new System.Drawing.Size(300, 20);
            this.TbxFlowURL.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Flow User ID:";
            // 
            // TbxFlowUserid
            // 
            this.TbxFlowUserid.Location = new System.Drawing.Point(150, 38);
            this.TbxFlowUserid.Name = "TbxFlowUserid";
            this.TbxFlowUserid.Size = new System.Drawing.Size(300, 20);
            this.TbxFlowUserid.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Flow Password:";
            // 
            // TbxFlowPassword
            // 
            this.TbxFlowPassword.Location = new System.Drawing.Point(150, 64);
            this.TbxFlowPassword.Name = "TbxFlowPassword";
            this.TbxFlowPassword.PasswordChar = '*';
            this.TbxFlowPassword.Size = new System.Drawing.Size(300, 20);
            this.TbxFlowPassword.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "MySQL User ID:";
            // 
            // TbxMySQLUserid
            // 
            this.TbxMySQLUserid.Location = new System.Drawing.Point(150, 90);
            this.TbxMySQLUserid.Name = "TbxMySQLUserid";
            this.TbxMySQLUserid.Size = new System.Drawing.Size(300, 20);
            this.TbxMySQLUserid.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "MySQL Password:";
            // 
            // TbxMySQLPassword
            // 
            this.TbxMySQLPassword.Location = new System.Drawing.Point(150, 116);
            this.TbxMySQLPassword.Name = "TbxMySQLPassword";
            this.TbxMySQLPassword.PasswordChar = '*';
            this.TbxMySQLPassword.Size = new System.Drawing.Size(300, 20);
            this.TbxMySQLPassword.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "MySQL Timeout:";
            // 
            // UpdMySQLTimeout
            // 
            this.UpdMySQLTimeout.Location = new System.Drawing.Point(150, 142);
            this.UpdMySQLTimeout.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.UpdMySQLTimeout.Name = "UpdMySQLTimeout";
            this.UpdMySQLTimeout.Size = new System.Drawing.Size(80, 20);
            this.UpdMySQLTimeout.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Headshots Folder:";
            // 
            // TbxHSFolder
            // 
            this.TbxHSFolder.Location = new System.Drawing.Point(150, 168);
            this.TbxHSFolder.Name = "TbxHSFolder";
            this.TbxHSFolder.Size = new System.Drawing.Size(300, 20);
            this.TbxHSFolder.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Headshots File Extension:";
            // 
            // TbxHeadshotsExt
            // 
            this.TbxHeadshotsExt.Location = new System.Drawing.Point(150, 194);
            this.TbxHeadshotsExt.Name = "TbxHeadshotsExt";
            this.TbxHeadshotsExt.Size = new System.Drawing.Size(300, 20);
            this.TbxHeadshotsExt.TabIndex = 15;
            // 
            // ChkFileFmtWithRidingNum
            // 
            this.ChkFileFmtWithRidingNum.AutoSize = true;
            this.ChkFileFmtWithRidingNum.Location = new System.Drawing.Point(150, 220);
            this.ChkFileFmtWithRidingNum.Name = "ChkFileFmtWithRidingNum";
            this.ChkFileFmtWithRidingNum.Size = new System.Drawing.Size(200, 20);
            this.ChkFileFmtWithRidingNum.TabIndex = 16;
            this.ChkFileFmtWithRidingNum.Text = "File Format With RidingNum";
            this.ChkFileFmtWithRidingNum.UseVisualStyleBackColor = true;
            // 
            // ChkUsePartyDatafeed
            // 
            this.ChkUsePartyDatafeed.AutoSize = true;
            this.ChkUsePartyDatafeed.Location = new System.Drawing.Point(150, 246);
            this.ChkUsePartyDatafeed.Name = "ChkUsePartyDatafeed";
            this.ChkUsePartyDatafeed.Size = new System.Drawing.Size(200, 20);
            this.ChkUsePartyDatafeed.TabIndex = 17;
            this.ChkUsePartyDatafeed.Text = "Use Party Datafeed";
            this.ChkUsePartyDatafeed.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 275);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Election Date:";
            // 
            // TbxElectionDate
            // 
            this.TbxElectionDate.Location = new System.Drawing.Point(150, 272);
            this.TbxElectionDate.Name = "TbxElectionDate";
            this.TbxElectionDate.Size = new System.Drawing.Size(300, 20);
            this.TbxElectionDate.TabIndex = 19;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(294, 306);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 20;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(375, 306);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 21;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPrefs
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(464, 342);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TbxElectionDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ChkUsePartyDatafeed);
            this.Controls.Add(this.ChkFileFmtWithRidingNum);
            this.Controls.Add(this.TbxHeadshotsExt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TbxHSFolder);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.UpdMySQLTimeout);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TbxMySQLPassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TbxMySQLUserid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TbxFlowPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TbxFlowUserid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TbxFlowURL);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrefs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.FormPrefs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UpdMySQLTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbxFlowURL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbxFlowUserid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbxFlowPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbxMySQLUserid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbxMySQLPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown UpdMySQLTimeout;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TbxHSFolder;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TbxHeadshotsExt;
        private System.Windows.Forms.CheckBox ChkFileFmtWithRidingNum;
        private System.Windows.Forms.CheckBox ChkUsePartyDatafeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TbxElectionDate;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
