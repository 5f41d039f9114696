using System;
using System.Windows.Forms;
using Obsalin;

/// <summary>The host's part: an account and the menu stand-in, then the tool, shown and started.</summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        var account = new Account { Id = 1, Code = "demo" };
        var menu = new FrmMainMenu();
        var tool = new FrmNeumBihCom(account, menu);
        tool.Show();
        tool.Start();
        Application.Run(tool);
    }
}
