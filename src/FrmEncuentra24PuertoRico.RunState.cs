/*
 * Switches the form between a busy and an idle state around a listing run. RestoreControlStates
 * resumes a run when the session's last process was a listing: it locks the inputs, starts the
 * periodic save timers and calls GetDetail. ApplyRunningState reverses each of those changes, then
 * saves the results and the session.
 */
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

#nullable disable

namespace Obsalin
{
    public partial class FrmEncuentra24PuertoRico : FrmWithCallBack
    {
        private void RestoreControlStates()
        {
            BtnContinue.Visible = false;
            // Acts only when the stored last process is LIST; otherwise just the continue button
            // is hidden. The flags and timers are set before GetDetail, so the run starts in the
            // busy state.
            if (Session.LastProcess == AppSession.LIST)
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnAddList.Enabled = false;
                BtnRefreshList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<ButtonTexts>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                GetDetail();
            }
        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ApplyFilterUrls()
        {
            // A null or empty setting installs no filter. Splitting on "¦" keeps empty entries, so
            // "a¦¦b" gives three items.
            if (!string.IsNullOrEmpty(Session.Settings.FilterUrls))
            {
                var list = Session.Settings.FilterUrls.Split("¦", StringSplitOptions.None);
                Browser.InitFilterUrl(list, CoreWebView2WebResourceContext.All);
            }
        }

        private void ApplyRunningState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<ButtonTexts>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Saves before the timers are disabled, so the last results are written even though no
            // further tick fires.
            SaveToDb();
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // Stamped in UTC before SaveSession, so the saved session carries this time.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void AdvanceProgress()
        {
            Progres.Value += 1;
        }

    }
}
