namespace HeadshotsExporter
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.BtnExport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TbxDatabase = new System.Windows.Forms.TextBox();
            this.TbxHSFolder = new System.Windows.Forms.TextBox();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.statusDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLblMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFilePrefs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpShowLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpClearLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemHelpContact = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelpSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnExport
            // 
            this.BtnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnExport.Location = new System.Drawing.Point(142, 56);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(200, 48);
            this.BtnExport.TabIndex = 1;
            this.BtnExport.Text = "Export Headshots";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 16);
            this.label2.TabIndex = 58;
            this.label2.Text = "Database:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(18, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 59;
            this.label1.Text = "Folder:";
            // 
            // TbxDatabase
            // 
            this.TbxDatabase.BackColor = System.Drawing.Color.LemonChiffon;
            this.TbxDatabase.ForeColor = System.Drawing.Color.Black;
            this.TbxDatabase.Location = new System.Drawing.Point(85, 123);
            this.TbxDatabase.Name = "TbxDatabase";
            this.TbxDatabase.ReadOnly = true;
            this.TbxDatabase.Size = new System.Drawing.Size(394, 20);
            this.TbxDatabase.TabIndex = 60;
            // 
            // TbxHSFolder
            // 
            this.TbxHSFolder.BackColor = System.Drawing.Color.LemonChiffon;
            this.TbxHSFolder.ForeColor = System.Drawing.Color.Black;
            this.TbxHSFolder.Location = new System.Drawing.Point(85, 151);
            this.TbxHSFolder.Name = "TbxHSFolder";
            this.TbxHSFolder.ReadOnly = true;
            this.TbxHSFolder.Size = new System.Drawing.Size(394, 20);
            this.TbxHSFolder.TabIndex = 61;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusDateTime,
            this.statusLblMsg});
            this.statusStripMain.Location = new System.Drawing.Point(0, 211);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(484, 24);
            this.statusStripMain.TabIndex = 62;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // statusDateTime
            // 
            this.statusDateTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusDateTime.Name = "statusDateTime";
            this.statusDateTime.Size = new System.Drawing.Size(103, 19);
            this.statusDateTime.Text = "                                ";
            // 
            // statusLblMsg
            // 
            this.statusLblMsg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusLblMsg.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.statusLblMsg.Name = "statusLblMsg";
            this.statusLblMsg.Size = new System.Drawing.Size(366, 19);
            this.statusLblMsg.Spring = true;
            this.statusLblMsg.Text = "           ";
            // 
            // timerClock
            // 
            this.timerClock.Interval = 500;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(484, 24);
            this.menuStripMain.TabIndex = 63;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFilePrefs,
            this.toolStripSeparator1,
            this.MenuItemFileExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(37, 20);
            this.MenuFile.Text = "File";
            // 
            // MenuItemFilePrefs
            // 
            this.MenuItemFilePrefs.Name = "MenuItemFilePrefs";
            this.MenuItemFilePrefs.Size = new System.Drawing.Size(135, 22);
            this.MenuItemFilePrefs.Text = "Preferences";
            this.MenuItemFilePrefs.Click += new System.EventHandler(this.MenuItemFilePrefs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(132, 6);
            // 
            // MenuItemFileExit
            // 
            this.MenuItemFileExit.Name = "MenuItemFileExit";
            this.MenuItemFileExit.Size = new System.Drawing.Size(135, 22);
            this.MenuItemFileExit.Text = "Exit";
            this.MenuItemFileExit.Click += new System.EventHandler(this.MenuItemFileExit_Click);
            // 
            // MenuHelp
            // 
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemHelpShowLogs,
            this.MenuItemHelpClearLogs,
            this.toolStripSeparator2,
            this.MenuItemHelpContact,
            this.MenuItemHelpSupport,
            this.toolStripSeparator3,
            this.MenuItemHelpAbout});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuHelp.Text = "Help";
            // 
            // MenuItemHelpShowLogs
            // 
            this.MenuItemHelpShowLogs.Name = "MenuItemHelpShowLogs";
            this.MenuItemHelpShowLogs.Size = new System.Drawing.Size(258, 22);
            this.MenuItemHelpShowLogs.Text = "Show Current Logs...";
            this.MenuItemHelpShowLogs.Click += new System.EventHandler(this.MenuItemHelpShowLogs_Click);
            // 
            // MenuItemHelpClearLogs
            // 
            this.MenuItemHelpClearLogs.Name = "MenuItemHelpClearLogs";
            this.MenuItemHelpClearLogs.Size = new System.Drawing.Size(258, 22);
            this.MenuItemHelpClearLogs.Text = "Clear Current Logs...";
            this.MenuItemHelpClearLogs.Click += new System.EventHandler(this.MenuItemHelpClearLogs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(255, 6);
            // 
            // MenuItemHelpContact
            // 
            this.MenuItemHelpContact.Name = "MenuItemHelpContact";
            this.MenuItemHelpContact.Size = new System.Drawing.Size(258, 22);
            this.MenuItemHelpContact.Text = "Contact Elrofen Lake...";
            this.MenuItemHelpContact.Click += new System.EventHandler(this.MenuItemHelpContact_Click);
            // 
            // MenuItemHelpSupport
            // 
            this.MenuItemHelpSupport.Name = "MenuItemHelpSupport";
            this.MenuItemHelpSupport.Size = new System.Drawing.Size(258, 22);
            this.MenuItemHelpSupport.Text = "Report a bug...";
            this.MenuItemHelpSupport.Click += new System.EventHandler(this.MenuItemHelpSupport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(255, 6);
            // 
            // MenuItemHelpAbout
            // 
            this.MenuItemHelpAbout.Name = "MenuItemHelpAbout";
            this.MenuItemHelpAbout.Size = new System.Drawing.Size(258, 22);
            this.MenuItemHelpAbout.Text = "About Election Headshots Exporter";
            this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 235);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.TbxHSFolder);
            this.Controls.Add(this.TbxDatabase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnExport);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Elector Headshots Exporter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbxDatabase;
        private System.Windows.Forms.TextBox TbxHSFolder;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel statusDateTime;
        private System.Windows.Forms.ToolStripStatusLabel statusLblMsg;
        private System.Windows.Forms.Timer timerClock;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFilePrefs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFileExit;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpShowLogs;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpClearLogs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpContact;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpSupport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelpAbout;
    }
}
