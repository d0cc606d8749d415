/*
 * A settings dialog that copies the session's AppSettings into its controls on load and writes
 * them back when OK is clicked. Loading runs SetCfg first and only then sets SdhInit, so the
 * phone-prefix preview is built once, after the controls are filled. After that, edits to the
 * phone prefix or phone format rebuild the preview through SetFilterPhoneInitial. The phone
 * format, phone prefix and save-only-with-phone flag are written to Session.Settings as soon as
 * they change. The interval and URL fields reach the session only through btnOK_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin;

public partial class FrmEncuentra24PuertoRicoSetting : Sunny.UI.UIEditForm
{
    private AppSession Session;

    /// <summary>
    /// Stays false while the Load handler runs SetCfg. This stops control changes made during
    /// filling from rebuilding the preview or rewriting Session.Settings.FilterPhoneInitial.
    /// </summary>
    private bool SdhInit;

    private IContainer components = null;

    private Sunny.UI.UITabControl Tab1;

    private TabPage TabOptions;

    private TabPage TabFilters;

    private Sunny.UI.UITextBox FilterUrls;

    private Sunny.UI.UILabel LblFilterUrls;

    private Sunny.UI.UILabel LblSecond1;

    private Sunny.UI.UITextBox IntervalListMin;

    private Sunny.UI.UILabel LblIntervalList;

    private Sunny.UI.UILabel uiLabel11;

    private Sunny.UI.UITextBox IntervalListMax;

    private Sunny.UI.UILabel uiLabel7;

    private Sunny.UI.UITextBox IntervalNextPageMax;

    private Sunny.UI.UILabel LblSecond2;

    private Sunny.UI.UITextBox IntervalNextPageMin;

    private Sunny.UI.UILabel LblIntervalNextPage;

    private Sunny.UI.UILabel uiLabel1;

    private Sunny.UI.UITextBox IntervalDetailMax;

    private Sunny.UI.UILabel LblSecond3;

    private Sunny.UI.UITextBox IntervalDetailMin;

    private Sunny.UI.UILabel LblIntervalDetail;

    private Sunny.UI.UISymbolButton BtnReset;

    private Sunny.UI.UITextBox Password;

    private Sunny.UI.UILabel LblPassword;

    private Sunny.UI.UITextBox Username;

    private Sunny.UI.UILabel LblUsername;

    private Sunny.UI.UILabel LblLogin;

    private Sunny.UI.UILabel LblInterval;

    private Sunny.UI.UILabel LblOptions;

    private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;

    private Sunny.UI.UILabel FilterPhoneInitialInfo;

    private Sunny.UI.UITextBox FilterPhoneInitial;

    private Sunny.UI.UILabel LblPhoneFormat;

    private Sunny.UI.UILabel LblFilterPhoneInitial;

    private Sunny.UI.UIComboBox PhoneFormat;

    public FrmEncuentra24PuertoRicoSetting(AppSession session)
    {
        InitializeComponent();
        // Nothing in this form reads or writes Username or Password, so the login section is shown
        // but not editable.
        LblLogin.Enabled = false;
        LblPassword.Enabled = false;
        LblUsername.Enabled = false;
        Password.Enabled = false;
        Username.Enabled = false;
        Session = session;
        TabOptions.BackColor = BackColor;
        TabFilters.BackColor = BackColor;
        App.TranslateForms.Add(this);
        TranslateForm();
    }

    private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs whether or not SdhInit is set, so the session value changes on every selection
        // change, including those made by SetCfg and BtnReset, not only when OK is clicked.
        Session.Settings.PhoneFormat = PhoneFormat.Text;
        if (SdhInit)
        {
            SetFilterPhoneInitial();
        }
    }

    private void FrmEncuentra24PuertoRicoSetting_Load(object sender, EventArgs e)
    {
        // SetCfg must come before SdhInit is set, so that the text assignments inside it do not
        // each rebuild the preview.
        SetCfg(Session.Settings);
        SdhInit = true;
        SetFilterPhoneInitial();
    }

    private void BtnReset_Click(object sender, EventArgs e)
    {
        // Only the controls are reset to the defaults. Through the change handlers, the phone
        // format, phone prefix and save-only flag reach Session.Settings right away, while the
        // intervals and URLs wait for OK.
        AppSettings Cfg = new AppSettings();
        SetCfg(Cfg);
    }

    private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
    {
        Session.Settings.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Records which phase was running when an exception hit, so the debug log tells conversion
        // errors apart from earlier ones.
        int StepError = 0;
        try
        {
            StepError = 1;
            Session.Settings.PhoneFormat = PhoneFormat.Text;
            Session.Settings.FilterPhoneInitial = FilterPhoneInitial.Text;
            StepError = 2;
            // An empty box becomes "0" so that Convert.ToInt32 does not throw. Non-numeric text
            // still throws at step 3.
            if (IntervalListMin.Text == "")
            {
                IntervalListMin.Text = "0";
            }
            if (IntervalListMax.Text == "")
            {
                IntervalListMax.Text = "0";
            }
            if (IntervalNextPageMin.Text == "")
            {
                IntervalNextPageMin.Text = "0";
            }
            if (IntervalNextPageMax.Text == "")
            {
                IntervalNextPageMax.Text = "0";
            }
            if (IntervalDetailMin.Text == "")
            {
                IntervalDetailMin.Text = "0";
            }
            if (IntervalDetailMax.Text == "")
            {
                IntervalDetailMax.Text = "0";
            }
            // Drops one trailing comma, so "a.com,b.com," is stored as "a.com,b.com". With two
            // trailing commas, one stays.
            if (FilterUrls.Text.Right(1) == ",")
            {
                FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);
            }
            StepError = 3;
            // The values are assigned one at a time. If IntervalNextPageMin holds "abc", the list
            // intervals are already stored, the later fields and LastUpdate are not, and the error
            // is only logged.
            Session.Settings.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
            Session.Settings.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
            Session.Settings.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
            Session.Settings.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
            Session.Settings.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
            Session.Settings.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
            Session.Settings.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
            Session.Settings.FilterUrls = FilterUrls.Text;
            // Stamped only when every earlier assignment succeeded.
            Session.LastUpdate = DateTime.UtcNow;
        }
        catch (Exception ex)
        {
            App.Debug($"Error Encuentra24PuertoRicoSetting (Step: {StepError}): " + ex.Message, "FrmEncuentra24PuertoRicoSetting::btnOK_Click");
        }
    }

    private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
    {
        if (SdhInit)
        {
            SetFilterPhoneInitial();
        }
    }

    public void SetCfg(AppSettings cfg)
    {
        FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
        // FindStringExact returns -1 for a format that is not in the list, which leaves no item
        // selected.
        PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
        IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
        IntervalListMin.Text = cfg.IntervalListMin.ToString();
        IntervalListMax.Text = cfg.IntervalListMax.ToString();
        IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
        IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
        IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
        IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
        FilterUrls.Text = cfg.FilterUrls;
    }

    public void TranslateForm()
    {
        ButtonTexts CT = Sunny.UI.BaseConfig<ButtonTexts>.Current;
        Text = CT.Options;
        TabOptions.Text = CT.Options;
        TabFilters.Text = CT.Filters;
        LblLogin.Text = CT.Login;
        LblUsername.Text = CT.Username;
        LblPassword.Text = CT.Password;
        LblOptions.Text = CT.Options;
        IsSaveOnlyHasPhone.Text = CT.IsSaveOnlyHasPhone;
        LblInterval.Text = CT.Interval;
        LblIntervalList.Text = CT.GetDetail;
        LblIntervalNextPage.Text = CT.NextPage;
        LblIntervalDetail.Text = CT.GetDetail;
        LblSecond1.Text = CT.Seconds;
        LblSecond2.Text = CT.Seconds;
        LblSecond3.Text = CT.Seconds;
        LblFilterUrls.Text = CT.FilterBlockedUrls;
        BtnReset.Text = CT.ResetDefault;
    }

    /// <summary>
    /// Builds the text of the preview label from the chosen phone format and the prefix box, and
    /// also saves the cleaned prefix to Session.Settings. Because every comma is stripped first,
    /// the Split below always gives exactly one element. For example, if GetBetween returns "p" and
    /// the prefix is "787", PhoneInfo becomes "p787,".
    /// </summary>
    public void SetFilterPhoneInitial()
    {
        string PhoneInfo = "";
        try
        {
            // Removing commas lets the prefix hold only one entry. This assignment also changes
            // the text the user is typing into.
            FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(",", "");
            Session.Settings.FilterPhoneInitial = FilterPhoneInitial.Text;
            // If either the format or the prefix is empty, PhoneInfo stays "" and the label shows
            // only the caption.
            if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
            {
                string PhoneSuffix = PhoneFormat.Text.GetBetween("X", ",");
                if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string[] PhoneInitials = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
                    List<string> items = new List<string>();
                    foreach (string PhoneInitial in PhoneInitials)
                    {
                        items.Add(PhoneSuffix + PhoneInitial + ",");
                    }
                    PhoneInfo = string.Join(",", items);
                }
            }
        }
        catch (Exception ex)
        {
            App.Debug("Error Encuentra24PuertoRicoSetting.SetFilterPhoneInitial: " + ex.Message, "");
        }
        // Runs even after an exception, in which case the label shows the caption with an empty
        // prefix part.
        FilterPhoneInitialInfo.Text = PhoneInfo + "  " + Sunny.UI.BaseConfig<ButtonTexts>.Current.PhoneInitial;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here. The base class cleans up the rest.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
