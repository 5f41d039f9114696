/*
 * Hand-built async state machines run the form's event handlers, list loading and processing
 * steps. StateMachineBase.MoveNext calls Run once. If the returned task has not finished, it hands
 * the awaiter to the subclass's builder and returns; the builder calls MoveNext again when the
 * task completes, which collects the result and completes the builder. FormStateMachine completes
 * through an AsyncVoidMethodBuilder, so nothing awaits it, while DataListLoader uses an
 * AsyncTaskMethodBuilder so its work can be awaited as a task. Handlers keep their inputs in
 * fields and read and change the form through Owner.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        /// <summary>Runs Run() for the builder that the form's handlers create and start.</summary>
        private abstract class StateMachineBase : IAsyncStateMachine
        {
            public FrmNeumBihCom Owner;
            /// <summary>
            /// State is -1 before the first MoveNext, 0 while waiting on Run's task, and -2 once
            /// finished; the creator must set it to -1 before the builder starts the machine.
            /// </summary>
            public int State;
            private TaskAwaiter Awaiter;

            protected abstract Task Run();
            protected abstract void AwaitRun(ref TaskAwaiter awaiter);
            protected abstract void Complete(Exception error);

            public void MoveNext()
            {
                Exception error = null;
                try
                {
                    if (State == -1)
                    {
                        Awaiter = Run().GetAwaiter();
                        // A task that is already done skips the await and falls through to
                        // GetResult in the same call.
                        if (!Awaiter.IsCompleted)
                        {
                            State = 0;
                            AwaitRun(ref Awaiter);
                            return;
                        }
                    }
                    // On resumption State is 0, so control reaches this line directly. GetResult
                    // rethrows any exception from Run, which the catch turns into the error passed
                    // to Complete.
                    Awaiter.GetResult();
                }
                catch (Exception e)
                {
                    error = e;
                }
                State = -2;
                Complete(error);
            }

            public void SetStateMachine(IAsyncStateMachine stateMachine)
            {
            }
        }

        private abstract class FormStateMachine : StateMachineBase
        {
            public AsyncVoidMethodBuilder Builder;

            protected override void AwaitRun(ref TaskAwaiter awaiter)
            {
                var self = this;
                Builder.AwaitUnsafeOnCompleted(ref awaiter, ref self);
            }

            protected override void Complete(Exception error)
            {
                // A void builder has no task to fault, so SetException raises the error on the
                // captured context instead of returning it to a caller.
                if (error == null) Builder.SetResult();
                else Builder.SetException(error);
            }
        }

        /// <summary>Fills the save-to list with the host's lists.</summary>
        private sealed class DataListLoader : StateMachineBase
        {
            public AsyncTaskMethodBuilder Builder;
            public bool CallFromRefresh;

            protected override void AwaitRun(ref TaskAwaiter awaiter)
            {
                var self = this;
                Builder.AwaitUnsafeOnCompleted(ref awaiter, ref self);
            }

            protected override void Complete(Exception error)
            {
                if (error == null) Builder.SetResult();
                else Builder.SetException(error);
            }

            protected override Task Run()
            {
                Owner.SaveToList.Nodes.Clear();
                // Each node's Tag holds its List, which AddListHandler casts back to find the new
                // list by Id.
                foreach (List list in Owner.FrmMenu.Lists) Owner.SaveToList.Nodes.Add(new TreeNode(list.Name) { Tag = list });
                // The log line is written only when CallFromRefresh is set.
                if (CallFromRefresh) Owner.AddLog(BaseConfig<CT>.Current.ListsRefreshed, "Info", true);
                return Task.CompletedTask;
            }
        }

        private sealed class AddListHandler : FormStateMachine
        {
            public object sender;
            public EventArgs e;

            protected override async Task Run()
            {
                var name = "";
                // The dialog writes the answer into name; a cancelled dialog or an answer of only
                // spaces ends the handler without adding a list.
                if (!Owner.ShowInputStringDialog(ref name, BaseConfig<CT>.Current.NewListName) || name.Trim() == "") return;
                List list = Owner.FrmMenu.AddList(name.Trim());
                // The reload is awaited so the new list's node exists before it is selected. First
                // throws InvalidOperationException if no node carries the new list's Id.
                await Owner.LoadSaveToList();
                Owner.SaveToList.SelectedNode = Owner.SaveToList.Nodes.Cast<TreeNode>().First(n => ((List)n.Tag).Id == list.Id);
            }
        }

        private sealed class RefreshListHandler : FormStateMachine
        {
            public object sender;
            public EventArgs e;

            protected override Task Run()
            {
                return Owner.LoadSaveToList(true);
            }
        }

        private sealed class OtherOptionsHandler : FormStateMachine
        {
            public object sender;
            public EventArgs e;

            protected override Task Run()
            {
                Owner.Tv_Setting_Click(sender, e);
                return Task.CompletedTask;
            }
        }

        /// <summary>Clear cache from the Actions menu.</summary>
        private sealed class ClearCacheHandler : FormStateMachine
        {
            public object sender;
            public EventArgs e;

            protected override Task Run()
            {
                Owner.ButtonClearCache_Click(sender, e);
                return Task.CompletedTask;
            }
        }

        /// <summary>Opens the chosen category's page.</summary>
        private sealed class NavigateStateMachine : FormStateMachine
        {
            public object sender;
            public EventArgs e;

            protected override Task Run()
            {
                // The category is stored in the session before navigating, so it is part of what
                // SaveSessionFlow writes.
                Owner.Session.Category = Owner.Category.Text;
                // The address is UrlUtama, then the text SERT returns, then the id GetCategoryId
                // finds for the category.
                return Owner.Browser.NavigateToAsync(Owner.UrlUtama + Module1.SERT("ꇶ", 377856473) + Owner.GetCategoryId(Owner.Session.Category));
            }
        }

        private sealed class WaitingDisplay
        {
            public FrmNeumBihCom Owner;
            public int inSecond;

            public void ApplyWaitingState()
            {
                Owner.StartWaiting(inSecond);
            }
        }

        /// <summary>Starts the browser when the host calls Start.</summary>
        private sealed class StartBrowserHandler : FormStateMachine
        {
            protected override Task Run()
            {
                return Owner.Browser.InitBrowser();
            }
        }

        /// <summary>A page is ready: the first one, while idle, makes the tool ready; while
        /// processing, each one is worked on.</summary>
        private sealed class BrowserReadyHandler : FormStateMachine
        {
            protected override async Task Run()
            {
                // This is read before Driver is replaced, so it is true only when no driver has
                // been made yet.
                var first = Owner.Driver == null;
                // Each ready page gets a fresh DevTools context, which replaces the previous
                // Driver.
                Owner.Driver = await Owner.Browser.WebView.CoreWebView2.CreateDevToolsContextAsync();
                // While idle, only the first page runs InitCustom; later idle pages just refresh
                // Driver.
                if (Owner.Session.IsProcessing) Owner.OnPageReady();
                else if (first) Owner.InitCustom();
            }
        }

        private sealed class DriverInitiatedHandler : FormStateMachine
        {
            protected override async Task Run()
            {
                Owner.Driver = await Owner.Browser.WebView.CoreWebView2.CreateDevToolsContextAsync();
                // Unlike BrowserReadyHandler, nothing runs here while idle, but the new context is
                // still kept.
                if (Owner.Session.IsProcessing) Owner.OnScrapeDriverInitiated();
            }
        }

        private sealed class ElementWorkHandler : FormStateMachine
        {
            protected override Task Run()
            {
                return Owner.DoElementWork();
            }
        }

        /// <summary>Reads the list on the page into the targets.</summary>
        private sealed class HtmlScrapeRunner
        {
            public FrmNeumBihCom Owner;
            public int Step;

            public void StartHtmlScrape()
            {
                // Step is 1 while GetTargetsFromList runs and 2 after it returns; an exception
                // leaves it at 1.
                Step = 1;
                Owner.GetTargetsFromList();
                Step = 2;
            }
        }

        /// <summary>Start: the licence check comes first; only an accepted licence starts the process.</summary>
        private sealed class ScrapeRunner : FormStateMachine
        {
            protected override async Task Run()
            {
                // The licence is read from Session.RequestRsApi only after getResponse has
                // finished.
                await Owner.getResponse();
                var licence = Owner.Session.RequestRsApi?.Data;
                // A missing reply or missing data, IsValidated not true, or a Saldo of 0 all
                // refuse. The message part is empty when there is no reply.
                if (licence?.IsValidated != true || licence.Saldo == 0)
                {
                    Owner.AddLog($"{BaseConfig<CT>.Current.LicenceRefused} {Owner.Session.RequestRsApi?.Message}", "Error", true);
                    return;
                }
                // IsProcessing is set before StartProcess, so pages that become ready from then on
                // go to OnPageReady in BrowserReadyHandler.
                Owner.Session.IsProcessing = true;
                Owner.StartProcess();
            }
        }

        /// <summary>Writes the session under App.PathSessions, then posts its logs and results.</summary>
        private sealed class SaveSessionFlow : FormStateMachine
        {
            public bool SaveData;

            protected override Task Run()
            {
                // This creates the folder if it is missing, since WriteAllText does not; the whole
                // session then replaces the file's previous content.
                Directory.CreateDirectory(App.PathSessions);
                File.WriteAllText(Owner.SessionFile, JsonConvert.SerializeObject(Owner.Session));
                Owner.SaveSessionStatus(SaveData);
                return Task.CompletedTask;
            }
        }

        /// <summary>Posts the results that the host has not had yet.</summary>
        private sealed class ObsaLinSaver : FormStateMachine
        {
            protected override Task Run()
            {
                // SavedToMyObsaLin counts results already posted. For example, with 120 results
                // and 100 posted, this sends the last 20 and moves the counter to 120. This holds
                // only while Results is only appended to.
                var results = Owner.Session.Results.Skip(Owner.SavedToMyObsaLin).ToList();
                if (results.Count > 0)
                {
                    Framework.Post("SaveToMyObsaLin").HtmlName("Count").SetValue(results.Count.ToString()).Body(new Result { Datas = results }).Execute(Owner.FrmMenu, Owner.Account);
                    // The counter is raised only after Execute returns, so if Execute throws, the
                    // same results are sent again next time.
                    Owner.SavedToMyObsaLin += results.Count;
                }
                return Task.CompletedTask;
            }
        }
    }
}
