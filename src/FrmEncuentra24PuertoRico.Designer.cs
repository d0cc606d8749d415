namespace Obsalin
{
    partial class FrmEncuentra24PuertoRico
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
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TopMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnAddList = new Sunny.UI.UIButton();
            this.BtnRefreshList = new Sunny.UI.UIButton();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.ProgressBar();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.TabProcess = new System.Windows.Forms.TabPage();
            this.BtnOtherOptions = new Sunny.UI.UIButton();
            this.BtnExportToExcel = new Sunny.UI.UIButton();
            this.BtnContinue = new Sunny.UI.UIButton();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsLoadImages = new Sunny.UI.UICheckBox();
            this.IsDebug = new Sunny.UI.UICheckBox();
            this.BtnProses = new Sunny.UI.UIButton();
            this.LimitResults = new Sunny.UI.UITextBox();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.LblData = new Sunny.UI.UILabel();
            this.BtnActions = new Sunny.UI.UIButton();
            this.Category = new Sunny.UI.UIComboBox();
            this.LblCategory = new Sunny.UI.UILabel();
            this.SaveToList = new Sunny.UI.UIComboTreeView();
            this.LblSaveToList = new Sunny.UI.UILabel();
            this.TabResult = new System.Windows.Forms.TabPage();
            this.TabLogs = new System.Windows.Forms.TabPage();
            this.MnClearCache = new System.Windows.Forms.ToolStripMenuItem();
            this.MnTest = new System.Windows.Forms.ToolStripMenuItem();
            this.Tab1.SuspendLayout();
            this.TopMenu.SuspendLayout();
            this.TabProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabProcess);
            this.Tab1.Controls.Add(this.TabResult);
            this.Tab1.Controls.Add(this.TabLogs);
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Tab1.Name = "Tab1";
            this.Tab1.SelectedIndex = 0;
            this.Tab1.TabIndex = 0;
            // 
            // TopMenu
            // 
            this.TopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnClearCache,
            this.MnTest});
            this.TopMenu.Name = "TopMenu";
            this.TopMenu.Size = new System.Drawing.Size(135, 56);
            // 
            // TabProcess
            // 
            this.TabProcess.Controls.Add(this.Waiting);
            this.TabProcess.Controls.Add(this.Progres);
            this.TabProcess.Controls.Add(this.BtnRefreshList);
            this.TabProcess.Controls.Add(this.BtnAddList);
            this.TabProcess.Controls.Add(this.BtnOtherOptions);
            this.TabProcess.Controls.Add(this.LblSaveToList);
            this.TabProcess.Controls.Add(this.SaveToList);
            this.TabProcess.Controls.Add(this.BtnExportToExcel);
            this.TabProcess.Controls.Add(this.BtnContinue);
            this.TabProcess.Controls.Add(this.LblOptions);
            this.TabProcess.Controls.Add(this.IsLoadImages);
            this.TabProcess.Controls.Add(this.IsDebug);
            this.TabProcess.Controls.Add(this.BtnProses);
            this.TabProcess.Controls.Add(this.LimitResults);
            this.TabProcess.Controls.Add(this.LblLimitResults);
            this.TabProcess.Controls.Add(this.LblData);
            this.TabProcess.Controls.Add(this.BtnActions);
            this.TabProcess.Controls.Add(this.Category);
            this.TabProcess.Controls.Add(this.LblCategory);
            this.TabProcess.Location = new System.Drawing.Point(0, 35);
            this.TabProcess.Size = new System.Drawing.Size(984, 676);
            this.TabProcess.Controls.SetChildIndex(this.LblCategory, 0);
            this.TabProcess.Controls.SetChildIndex(this.Category, 0);
            this.TabProcess.Controls.SetChildIndex(this.LblData, 0);
            this.TabProcess.Controls.SetChildIndex(this.LblLimitResults, 0);
            this.TabProcess.Controls.SetChildIndex(this.LimitResults, 0);
            this.TabProcess.Controls.SetChildIndex(this.BtnProses, 0);
            this.TabProcess.Controls.SetChildIndex(this.IsDebug, 0);
            this.TabProcess.Controls.SetChildIndex(this.IsLoadImages, 0);
            this.TabProcess.Controls.SetChildIndex(this.LblOptions, 0);
            this.TabProcess.Controls.SetChildIndex(this.BtnContinue, 0);
            this.TabProcess.Controls.SetChildIndex(this.BtnExportToExcel, 0);
            this.TabProcess.Controls.SetChildIndex(this.SaveToList, 0);
            this.TabProcess.Controls.SetChildIndex(this.LblSaveToList, 0);
            this.TabProcess.Controls.SetChildIndex(this.BtnOtherOptions, 0);
            this.TabProcess.Controls.SetChildIndex(this.BtnActions, 0);
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.ContextMenuStrip = this.TopMenu;
            this.BtnOtherOptions.Location = new System.Drawing.Point(770, 483);
            this.BtnOtherOptions.Size = new System.Drawing.Size(192, 35);
            this.BtnOtherOptions.TabIndex = 15;
            this.BtnOtherOptions.Text = "Other Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(766, 442);
            this.BtnAddList.Size = new System.Drawing.Size(97, 35);
            this.BtnAddList.TabIndex = 19;
            this.BtnAddList.Text = "Add List";
            this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(869, 442);
            this.BtnRefreshList.Size = new System.Drawing.Size(97, 35);
            this.BtnRefreshList.TabIndex = 20;
            this.BtnRefreshList.Text = "Refresh";
            this.BtnRefreshList.Click += new System.EventHandler(this.BtnRefreshList_Click);
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(176, 530);
            this.Progres.Size = new System.Drawing.Size(786, 20);
            this.Progres.TabIndex = 22;
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.Location = new System.Drawing.Point(176, 556);
            this.Waiting.Size = new System.Drawing.Size(786, 10);
            this.Waiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Waiting.TabIndex = 23;
            this.Waiting.Visible = false;
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Interval = 3000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 10000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // timerSaveToDb
            // 
            this.timerSaveToDb.Interval = 5000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.ContextMenuStrip = this.TopMenu;
            this.BtnExportToExcel.Location = new System.Drawing.Point(572, 483);
            this.BtnExportToExcel.Size = new System.Drawing.Size(192, 35);
            this.BtnExportToExcel.TabIndex = 12;
            this.BtnExportToExcel.Text = "Export To Excel";
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.ContextMenuStrip = this.TopMenu;
            this.BtnContinue.Location = new System.Drawing.Point(374, 483);
            this.BtnContinue.Size = new System.Drawing.Size(192, 35);
            this.BtnContinue.TabIndex = 11;
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            // 
            // LblOptions
            // 
            this.LblOptions.AutoSize = true;
            this.LblOptions.ContextMenuStrip = this.TopMenu;
            this.LblOptions.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LblOptions.Location = new System.Drawing.Point(366, 415);
            this.LblOptions.Size = new System.Drawing.Size(43, 20);
            this.LblOptions.TabIndex = 9;
            this.LblOptions.Text = "Data:";
            // 
            // IsLoadImages
            // 
            this.IsLoadImages.ContextMenuStrip = this.TopMenu;
            this.IsLoadImages.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.IsLoadImages.Location = new System.Drawing.Point(404, 256);
            this.IsLoadImages.Size = new System.Drawing.Size(170, 29);
            this.IsLoadImages.TabIndex = 7;
            this.IsLoadImages.Text = "Load Image";
            this.IsLoadImages.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IsDebug
            // 
            this.IsDebug.Checked = true;
            this.IsDebug.ContextMenuStrip = this.TopMenu;
            this.IsDebug.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.IsDebug.Location = new System.Drawing.Point(404, 227);
            this.IsDebug.Size = new System.Drawing.Size(160, 29);
            this.IsDebug.TabIndex = 6;
            this.IsDebug.Text = "Show Browser";
            // 
            // BtnProses
            // 
            this.BtnProses.ContextMenuStrip = this.TopMenu;
            this.BtnProses.Location = new System.Drawing.Point(176, 483);
            this.BtnProses.Size = new System.Drawing.Size(192, 35);
            this.BtnProses.TabIndex = 10;
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // LimitResults
            // 
            this.LimitResults.ContextMenuStrip = this.TopMenu;
            this.LimitResults.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LimitResults.Location = new System.Drawing.Point(574, 184);
            this.LimitResults.Maximum = 100000D;
            this.LimitResults.MaximumSize = new System.Drawing.Size(400, 31);
            this.LimitResults.MaxLength = 100;
            this.LimitResults.MinimumSize = new System.Drawing.Size(400, 31);
            this.LimitResults.MinLength = 1;
            this.LimitResults.ShowText = false;
            this.LimitResults.Size = new System.Drawing.Size(400, 31);
            this.LimitResults.TabIndex = 5;
            this.LimitResults.Text = "3";
            this.LimitResults.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LimitResults.Watermark = "";
            this.LimitResults.Wrap = true;
            // 
            // LblLimitResults
            // 
            this.LblLimitResults.AutoSize = true;
            this.LblLimitResults.ContextMenuStrip = this.TopMenu;
            this.LblLimitResults.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LblLimitResults.Location = new System.Drawing.Point(572, 156);
            this.LblLimitResults.Size = new System.Drawing.Size(120, 20);
            this.LblLimitResults.TabIndex = 4;
            this.LblLimitResults.Text = "Limit of results:";
            // 
            // LblData
            // 
            this.LblData.AutoSize = true;
            this.LblData.ContextMenuStrip = this.TopMenu;
            this.LblData.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LblData.Location = new System.Drawing.Point(176, 156);
            this.LblData.Size = new System.Drawing.Size(43, 20);
            this.LblData.TabIndex = 2;
            this.LblData.Text = "Data:";
            // 
            // BtnActions
            // 
            this.BtnActions.ContextMenuStrip = this.TopMenu;
            this.BtnActions.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.BtnActions.Location = new System.Drawing.Point(878, 157);
            this.BtnActions.Size = new System.Drawing.Size(82, 83);
            this.BtnActions.TabIndex = 16;
            this.BtnActions.Text = "Actions";
            this.BtnActions.Click += new System.EventHandler(this.BtnActions_Click);
            // 
            // Category
            // 
            this.Category.ContextMenuStrip = this.TopMenu;
            this.Category.DataSource = null;
            this.Category.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.Category.FormattingEnabled = true;
            this.Category.ItemHeight = 29;
            this.Category.Items.AddRange(new object[] {
            "1011-All Categories",
            "1025-Auto Parts",
            "1006-Autos",
            "1010-Bikes",
            "1012-Boats",
            "1024-Cell Phones",
            "1023-Child Care & Baby Needs",
            "1019-Clothing & Shoes",
            "1013-Computers",
            "1016-Construction ",
            "1026-Domestic Services",
            "1005-Donations",
            "1014-Electronics",
            "1015-Heavy Vehicles",
            "1-Farming & Garden",
            "1008-Furniture",
            "1020-Games & Toys",
            "1004-Health & Beauty ",
            "1021-Home Decore",
            "1022-Home Maintenance",
            "1009-Pets",
            "1017-Real Estate",
            "1018-Recreation ",
            "1001-Restaurants & Café",
            "1007-Services",
            "1002-Sports & Recreation",
            "1017-Tools & Heavy Equipment",
            "1003-Travel & Tours"});
            this.Category.Location = new System.Drawing.Point(176, 184);
            this.Category.Size = new System.Drawing.Size(300, 40);
            this.Category.SymbolSize = 30;
            this.Category.TabIndex = 3;
            this.Category.Text = "1011-All Categories";
            this.Category.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Category.Watermark = "";
            // 
            // LblCategory
            // 
            this.LblCategory.AutoSize = true;
            this.LblCategory.ContextMenuStrip = this.TopMenu;
            this.LblCategory.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LblCategory.Location = new System.Drawing.Point(174, 156);
            this.LblCategory.Size = new System.Drawing.Size(80, 20);
            this.LblCategory.TabIndex = 13;
            this.LblCategory.Text = "Category:";
            // 
            // SaveToList
            // 
            this.SaveToList.ContextMenuStrip = this.TopMenu;
            this.SaveToList.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.SaveToList.ItemHeight = 29;
            this.SaveToList.Location = new System.Drawing.Point(766, 227);
            this.SaveToList.MinimumSize = new System.Drawing.Size(200, 50);
            this.SaveToList.Size = new System.Drawing.Size(200, 210);
            this.SaveToList.SymbolSize = 24;
            this.SaveToList.TabIndex = 18;
            this.SaveToList.Text = "uiComboTreeView1";
            //
            // LblSaveToList
            //
            this.LblSaveToList.AutoSize = true;
            this.LblSaveToList.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.LblSaveToList.Location = new System.Drawing.Point(766, 195);
            this.LblSaveToList.Size = new System.Drawing.Size(103, 20);
            this.LblSaveToList.TabIndex = 21;
            this.LblSaveToList.Text = "Save To List:";
            // 
            // TabResult
            // 
            this.TabResult.Location = new System.Drawing.Point(0, 35);
            this.TabResult.Size = new System.Drawing.Size(984, 676);
            // 
            // TabLogs
            // 
            this.TabLogs.Location = new System.Drawing.Point(0, 35);
            this.TabLogs.Size = new System.Drawing.Size(984, 676);
            // 
            // MnClearCache
            // 
            this.MnClearCache.Name = "MnClearCache";
            this.MnClearCache.Size = new System.Drawing.Size(134, 26);
            this.MnClearCache.Text = "Clear Cache";
            this.MnClearCache.Click += new System.EventHandler(this.MnClearCache_Click);
            // 
            // MnTest
            // 
            this.MnTest.Name = "MnTest";
            this.MnTest.Size = new System.Drawing.Size(57, 26);
            this.MnTest.Text = "Test";
            this.MnTest.Click += new System.EventHandler(this.MnTest_Click);
            // 
            // FrmEncuentra24PuertoRico
            // 
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmEncuentra24PuertoRico";
            this.Text = "Encuentra24 Puerto Rico";
            this.TopMenu.ResumeLayout(false);
            this.TabProcess.ResumeLayout(false);
            this.TabProcess.PerformLayout();
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage TabProcess;
        private System.Windows.Forms.TabPage TabResult;
        private System.Windows.Forms.TabPage TabLogs;
        private Sunny.UI.UIButton BtnProses;
        private Sunny.UI.UICheckBox IsLoadImages;
        private Sunny.UI.UIButton BtnExportToExcel;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UILabel LblLimitResults;
        private Sunny.UI.UITextBox LimitResults;
        private Sunny.UI.UILabel LblData;
        private Sunny.UI.UICheckBox IsDebug;
        private Sunny.UI.UIButton BtnActions;
        private Sunny.UI.UIButton BtnOtherOptions;
        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UILabel LblCategory;
        private Sunny.UI.UIButton BtnContinue;
        private Sunny.UI.UILabel LblSaveToList;
        private Sunny.UI.UIComboTreeView SaveToList;
        private System.Windows.Forms.ToolStripMenuItem MnClearCache;
        private System.Windows.Forms.ToolStripMenuItem MnTest;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.ContextMenuStrip TopMenu;
        private Sunny.UI.UIButton BtnAddList;
        private Sunny.UI.UIButton BtnRefreshList;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.ProgressBar Waiting;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
    }
}
