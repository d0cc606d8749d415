namespace Obsalin
{
    partial class FrmEncuentra24PuertoRicoSetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(620, 495);
            this.Tab1.TabIndex = 0;
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Location = new System.Drawing.Point(4, 28);
            this.TabOptions.Size = new System.Drawing.Size(612, 463);
            this.TabOptions.TabIndex = 0;
            this.TabOptions.Text = "Options";
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Location = new System.Drawing.Point(4, 28);
            this.TabFilters.Size = new System.Drawing.Size(612, 463);
            this.TabFilters.TabIndex = 1;
            this.TabFilters.Text = "Filters";
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new System.Drawing.Point(20, 15);
            this.LblLogin.Size = new System.Drawing.Size(200, 25);
            this.LblLogin.TabIndex = 0;
            this.LblLogin.Text = "Login";
            // 
            // LblUsername
            // 
            this.LblUsername.AutoSize = true;
            this.LblUsername.Location = new System.Drawing.Point(20, 50);
            this.LblUsername.Size = new System.Drawing.Size(150, 25);
            this.LblUsername.TabIndex = 1;
            this.LblUsername.Text = "Username:";
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(180, 45);
            this.Username.Size = new System.Drawing.Size(300, 29);
            this.Username.TabIndex = 2;
            this.Username.Text = "";
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(20, 85);
            this.LblPassword.Size = new System.Drawing.Size(150, 25);
            this.LblPassword.TabIndex = 3;
            this.LblPassword.Text = "Password:";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(180, 80);
            this.Password.Size = new System.Drawing.Size(300, 29);
            this.Password.TabIndex = 4;
            this.Password.Text = "";
            this.Password.PasswordChar = '*';
            // 
            // LblOptions
            // 
            this.LblOptions.AutoSize = true;
            this.LblOptions.Location = new System.Drawing.Point(20, 125);
            this.LblOptions.Size = new System.Drawing.Size(200, 25);
            this.LblOptions.TabIndex = 5;
            this.LblOptions.Text = "Options";
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(20, 155);
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(460, 29);
            this.IsSaveOnlyHasPhone.TabIndex = 6;
            this.IsSaveOnlyHasPhone.Text = "Save only results that have a phone";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Location = new System.Drawing.Point(20, 195);
            this.LblPhoneFormat.Size = new System.Drawing.Size(150, 25);
            this.LblPhoneFormat.TabIndex = 7;
            this.LblPhoneFormat.Text = "Phone format:";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new System.Drawing.Point(180, 190);
            this.PhoneFormat.Size = new System.Drawing.Size(300, 29);
            this.PhoneFormat.TabIndex = 8;
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] {
            "+X1, Puerto Rico / United States",
            "+X34, Spain",
            "+X52, Mexico",
            "+X57, Colombia",
            "+X506, Costa Rica",
            "+X507, Panama"});
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(20, 230);
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(150, 25);
            this.LblFilterPhoneInitial.TabIndex = 9;
            this.LblFilterPhoneInitial.Text = "Phone initial:";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(180, 225);
            this.FilterPhoneInitial.Size = new System.Drawing.Size(300, 29);
            this.FilterPhoneInitial.TabIndex = 10;
            this.FilterPhoneInitial.Text = "";
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.AutoSize = true;
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(180, 260);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(400, 25);
            this.FilterPhoneInitialInfo.TabIndex = 11;
            this.FilterPhoneInitialInfo.Text = "";
            // 
            // LblInterval
            // 
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new System.Drawing.Point(20, 295);
            this.LblInterval.Size = new System.Drawing.Size(200, 25);
            this.LblInterval.TabIndex = 12;
            this.LblInterval.Text = "Interval";
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Location = new System.Drawing.Point(20, 330);
            this.LblIntervalList.Size = new System.Drawing.Size(150, 25);
            this.LblIntervalList.TabIndex = 13;
            this.LblIntervalList.Text = "Get list:";
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(180, 325);
            this.IntervalListMin.Size = new System.Drawing.Size(60, 29);
            this.IntervalListMin.TabIndex = 14;
            this.IntervalListMin.Text = "";
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Location = new System.Drawing.Point(245, 330);
            this.uiLabel11.Size = new System.Drawing.Size(15, 25);
            this.uiLabel11.TabIndex = 15;
            this.uiLabel11.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(265, 325);
            this.IntervalListMax.Size = new System.Drawing.Size(60, 29);
            this.IntervalListMax.TabIndex = 16;
            this.IntervalListMax.Text = "";
            // 
            // LblSecond1
            // 
            this.LblSecond1.AutoSize = true;
            this.LblSecond1.Location = new System.Drawing.Point(330, 330);
            this.LblSecond1.Size = new System.Drawing.Size(100, 25);
            this.LblSecond1.TabIndex = 17;
            this.LblSecond1.Text = "seconds";
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Location = new System.Drawing.Point(20, 365);
            this.LblIntervalNextPage.Size = new System.Drawing.Size(150, 25);
            this.LblIntervalNextPage.TabIndex = 18;
            this.LblIntervalNextPage.Text = "Next page:";
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(180, 360);
            this.IntervalNextPageMin.Size = new System.Drawing.Size(60, 29);
            this.IntervalNextPageMin.TabIndex = 19;
            this.IntervalNextPageMin.Text = "";
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new System.Drawing.Point(245, 365);
            this.uiLabel7.Size = new System.Drawing.Size(15, 25);
            this.uiLabel7.TabIndex = 20;
            this.uiLabel7.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(265, 360);
            this.IntervalNextPageMax.Size = new System.Drawing.Size(60, 29);
            this.IntervalNextPageMax.TabIndex = 21;
            this.IntervalNextPageMax.Text = "";
            // 
            // LblSecond2
            // 
            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Location = new System.Drawing.Point(330, 365);
            this.LblSecond2.Size = new System.Drawing.Size(100, 25);
            this.LblSecond2.TabIndex = 22;
            this.LblSecond2.Text = "seconds";
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Location = new System.Drawing.Point(20, 400);
            this.LblIntervalDetail.Size = new System.Drawing.Size(150, 25);
            this.LblIntervalDetail.TabIndex = 23;
            this.LblIntervalDetail.Text = "Get detail:";
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(180, 395);
            this.IntervalDetailMin.Size = new System.Drawing.Size(60, 29);
            this.IntervalDetailMin.TabIndex = 24;
            this.IntervalDetailMin.Text = "";
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new System.Drawing.Point(245, 400);
            this.uiLabel1.Size = new System.Drawing.Size(15, 25);
            this.uiLabel1.TabIndex = 25;
            this.uiLabel1.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(265, 395);
            this.IntervalDetailMax.Size = new System.Drawing.Size(60, 29);
            this.IntervalDetailMax.TabIndex = 26;
            this.IntervalDetailMax.Text = "";
            // 
            // LblSecond3
            // 
            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Location = new System.Drawing.Point(330, 400);
            this.LblSecond3.Size = new System.Drawing.Size(100, 25);
            this.LblSecond3.TabIndex = 27;
            this.LblSecond3.Text = "seconds";
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(440, 390);
            this.BtnReset.Size = new System.Drawing.Size(150, 35);
            this.BtnReset.TabIndex = 28;
            this.BtnReset.Text = "Reset Default";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Location = new System.Drawing.Point(20, 15);
            this.LblFilterUrls.Size = new System.Drawing.Size(300, 25);
            this.LblFilterUrls.TabIndex = 29;
            this.LblFilterUrls.Text = "Blocked URLs:";
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(20, 45);
            this.FilterUrls.Size = new System.Drawing.Size(560, 380);
            this.FilterUrls.TabIndex = 30;
            this.FilterUrls.Text = "";
            this.FilterUrls.Multiline = true;
            // 
            // FrmEncuentra24PuertoRicoSetting
            // 
            this.ClientSize = new System.Drawing.Size(620, 535);
            this.Controls.Add(this.Tab1);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Name = "FrmEncuentra24PuertoRicoSetting";
            this.Text = "Options";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.FrmEncuentra24PuertoRicoSetting_Load);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabOptions.PerformLayout();
            this.TabFilters.ResumeLayout(false);
            this.TabFilters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
