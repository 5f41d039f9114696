/*
 * Handles the form's browser actions. One clears the WebView2 cache after the user confirms, then
 * reloads the address that comes back. The others start element work and an HTML scrape on the UI
 * thread through Invoke. Exceptions that Invoke rethrows are logged through AddLog.
 */
using Sunny.UI;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        private async void ButtonClearCache_Click(object sender, EventArgs e)
        {
            // If the user declines, the handler returns and the cache is left as it is.
            if (!ShowAskDialog("...", "...", UIStyle.Orange, false))
            {
                return;
            }

            string url = await WebView2Helper.ClearCache(Browser.WebView);
            // A null or empty result skips both the success tip and the reload.
            if (!string.IsNullOrEmpty(url))
            {
                UIMessageTip.ShowOk(BaseConfig<ButtonTextConfig>.Current.Successfully, -1, null, null, false);
                await Browser.NavigateToAsync(url);
            }
        }

        private async void OnPageReady()
        {
            try
            {
                Invoke(new Action(() =>
                {
                    var stateMachine = new ElementWorkHandler();
                    stateMachine.Builder = AsyncVoidMethodBuilder.Create();
                    stateMachine.Owner = this;
                    stateMachine.State = -1;
                    // Start runs the handler's first steps right away, on the UI thread inside
                    // Invoke.
                    stateMachine.Builder.Start(ref stateMachine);
                }));
            }
            catch (Exception caughtException)
            {
                AddLog("..." + caughtException.Message, "...", true);
            }
        }

        private async void OnScrapeDriverInitiated()
        {
            var runner = new HtmlScrapeRunner();
            runner.Owner = this;
            runner.Step = 0;
            try
            {
                Invoke(new Action(runner.StartHtmlScrape));
            }
            catch (Exception caughtException)
            {
                // The log shows the runner's Step value at the moment the exception is caught.
                AddLog(string.Format("{0}: {1}", runner.Step, caughtException.Message), "...", true);
            }
        }
    }
}
