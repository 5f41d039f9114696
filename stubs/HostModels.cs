// Stand-in for the host program's data classes (the host is not in this repository): only the
// members that the tool calls, written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public class Account
    {
        public int Id { get; set; }
        public string Code { get; set; }
    }

    /// <summary>The host's folders and the forms it translates.</summary>
    public static class App
    {
        public static string PathSessions = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin", "Sessions") + Path.DirectorySeparatorChar;
        public static string PreviewBrowserFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin", "Preview") + Path.DirectorySeparatorChar;
        public static readonly List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string category)
        {
            System.Diagnostics.Debug.WriteLine($"[{category}] {message}");
        }
    }

    /// <summary>One scraped row; the result grid shows one column per property, in this order.</summary>
    public class Lead
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Website { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Price { get; set; }
        public string Rating { get; set; }
        public string Reviews { get; set; }
        public string Keyword { get; set; }
        public string Tags { get; set; }
        public string Date { get; set; }
        public string Source { get; set; }
        public string Notes { get; set; }
    }

    public class LeadTarget
    {
        public Guid Id { get; set; }
        public Guid Kode { get; set; }
        public string ExtId { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string Keyword { get; set; }
        public bool Selected { get; set; }
        public bool Selected_Image { get; set; }
        public int Ranting_Selected { get; set; }
        public int Session { get; set; }
        public int Archive { get; set; }
        public string MKey => Url;

        public LeadTarget()
        {
        }

        public LeadTarget(string extId, string title, string url, string toolCode, string keyword)
        {
            Id = Guid.NewGuid();
            ExtId = extId;
            Title = title;
            Url = url;
            ToolCode = toolCode;
            Keyword = keyword;
        }
    }

    public class LeadFilter
    {
        public string ExtId { get; set; }

        public bool TargetsExtId(LeadTarget target)
        {
            return target.ExtId == ExtId;
        }
    }

    /// <summary>A log line; as a post, it carries the lines in Datas.</summary>
    public class Log
    {
        public DateTime Date { get; set; }
        public string Tool { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
        public List<Log> Datas { get; set; }
    }

    public class Result
    {
        public Lead Filters { get; set; }
        public List<Lead> Datas { get; set; }
    }

    /// <summary>A list of the host's (the save-to lists); the licence answer comes in the same shape.</summary>
    public class List
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsValidated { get; set; }
        public decimal Saldo { get; set; }
    }

    public class ApiResponse<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }

    public class ObsalinBrowserConfig
    {
        public bool IsDefaultImageDetection { get; set; }
        public string SessionFolder { get; set; }
        public string OpeningUrl { get; set; }
        public bool AutoInitBrowser { get; set; }
        public bool AutoInitDriver { get; set; }
        public bool AutoOpenDevTools { get; set; }
        public bool IsAllowImages { get; set; }
        public bool DeleteFolderBeforeStart { get; set; }
        public bool IsDebug { get; set; }
        public bool IsHeadless { get; set; }
        public bool IsScrollToEnd { get; set; }
        public bool IsBoost { get; set; }
        public bool IsCanvas { get; set; }
    }

    public class ObsalinEventArgs : EventArgs
    {
    }
}
