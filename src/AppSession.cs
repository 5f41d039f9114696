/*
 * Holds the state of one working session: its code and name, search inputs, page and scroll
 * position, run flags, the collected targets, results and logs, counters and timestamps. Every
 * value sits in a private field behind a plain get/set property with no checks, so any caller can
 * change any value at any time. The constructor gives most members a starting value, and lists
 * start empty rather than null. SetData later swaps in new result and log lists together and
 * refreshes LastUpdate. When the object is serialized with Newtonsoft.Json, RequestRsApi is left
 * out.
 */
using System;
using System.Collections.Generic;


namespace Obsalin
{
    public class AppSession
    {
        private string _code;
        private string _name;
        private string _lastProcess;
        private string _searchKeyword;
        private string _category;
        private int _targetLimit;
        private bool _isDebug;
        private bool _isLoadImage;
        private int _page;
        private int _scrollKe;
        private bool _isProcessing;
        private bool _isStopScroll;
        /// <summary>
        /// Holds the settings object handed to the constructor by reference, so changes made to
        /// that object elsewhere are visible through Cfg.
        /// </summary>
        private AppSettings _cfg;
        private List<LeadTarget> _targets;
        private List<Lead> _results;
        private List<Log> _logs;
        private List<string> _listIds;
        private List<string> _listIdsStr;
        private int _jmlInsert;
        private int _jmlUpdate;
        private int _jmlIgnored;
        /// <summary>
        /// Kept in UTC. Within this class only the constructor and SetData write it, so it marks
        /// creation or the last SetData call unless a caller sets it directly.
        /// </summary>
        private DateTime _lastUpdate;
        /// <summary>
        /// The constructor never assigns this, so it is null until a caller sets RequestRsApi.
        /// </summary>
        private ApiResponse<List> _requestRsApi;
        private int _scrollMaxPage;
        /// <summary>
        /// The constructor leaves this unset, so it starts as false.
        /// </summary>
        private bool _akhirSelesai;
        /// <summary>
        /// The constructor leaves this unset, so it starts as DateTime.MinValue rather than a real
        /// time.
        /// </summary>
        private DateTime _cekTerakhirAkses;
        /// <summary>
        /// Starts as a zero-length array, not null, so reading Length gives 0 but indexing any
        /// element throws until a larger array is assigned.
        /// </summary>
        private int[] _leadCounter;

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public string LastProcess
        {
            get
            {
                return _lastProcess;
            }
            set
            {
                _lastProcess = value;
            }
        }
        public string SearchKeyword
        {
            get
            {
                return _searchKeyword;
            }
            set
            {
                _searchKeyword = value;
            }
        }
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
            }
        }
        public int TargetLimit
        {
            get
            {
                return _targetLimit;
            }
            set
            {
                _targetLimit = value;
            }
        }
        public bool IsDebug
        {
            get
            {
                return _isDebug;
            }
            set
            {
                _isDebug = value;
            }
        }
        public bool IsLoadImage
        {
            get
            {
                return _isLoadImage;
            }
            set
            {
                _isLoadImage = value;
            }
        }
        public int Page
        {
            get
            {
                return _page;
            }
            set
            {
                _page = value;
            }
        }
        public int ScrollKe
        {
            get
            {
                return _scrollKe;
            }
            set
            {
                _scrollKe = value;
            }
        }
        public bool IsProcessing
        {
            get
            {
                return _isProcessing;
            }
            set
            {
                _isProcessing = value;
            }
        }
        public bool IsStopScroll
        {
            get
            {
                return _isStopScroll;
            }
            set
            {
                _isStopScroll = value;
            }
        }
        public AppSettings Cfg
        {
            get
            {
                return _cfg;
            }
            set
            {
                _cfg = value;
            }
        }
        public List<LeadTarget> Targets
        {
            get
            {
                return _targets;
            }
            set
            {
                _targets = value;
            }
        }
        public List<Lead> Results
        {
            get
            {
                return _results;
            }
            set
            {
                _results = value;
            }
        }
        public List<Log> Logs
        {
            get
            {
                return _logs;
            }
            set
            {
                _logs = value;
            }
        }
        public List<string> ListIds
        {
            get
            {
                return _listIds;
            }
            set
            {
                _listIds = value;
            }
        }
        public List<string> ListIdsStr
        {
            get
            {
                return _listIdsStr;
            }
            set
            {
                _listIdsStr = value;
            }
        }
        public int JmlInsert
        {
            get
            {
                return _jmlInsert;
            }
            set
            {
                _jmlInsert = value;
            }
        }
        public int JmlUpdate
        {
            get
            {
                return _jmlUpdate;
            }
            set
            {
                _jmlUpdate = value;
            }
        }
        public int JmlIgnored
        {
            get
            {
                return _jmlIgnored;
            }
            set
            {
                _jmlIgnored = value;
            }
        }
        public DateTime LastUpdate
        {
            get
            {
                return _lastUpdate;
            }
            set
            {
                _lastUpdate = value;
            }
        }
        /// <summary>
        /// Marks the property to be skipped by Newtonsoft.Json, so a serialized session carries no
        /// API response, and a deserialized one gets null here.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public ApiResponse<List> RequestRsApi
        {
            get
            {
                return _requestRsApi;
            }
            set
            {
                _requestRsApi = value;
            }
        }
        public int ScrollMaxPage
        {
            get
            {
                return _scrollMaxPage;
            }
            set
            {
                _scrollMaxPage = value;
            }
        }
        public bool AkhirSelesai
        {
            get
            {
                return _akhirSelesai;
            }
            set
            {
                _akhirSelesai = value;
            }
        }
        public DateTime Cek_terakhir_akses
        {
            get
            {
                return _cekTerakhirAkses;
            }
            set
            {
                _cekTerakhirAkses = value;
            }
        }
        public int[] LeadCounter
        {
            get
            {
                return _leadCounter;
            }
            set
            {
                _leadCounter = value;
            }
        }
        /// <summary>
        /// Needs code, name and cfg from the caller. Nothing is validated, so null arguments are
        /// stored as they are. Every other value gets a fixed default here.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Empty strings rather than null, so callers can read these text fields without null
            // checks on a fresh session.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Default limit of 10 until the caller sets another value.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe both count from 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            // Each list is a new empty instance, so Add works at once and no two sessions share a
            // list.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // The three counters start at zero. No code here increments them, so callers must
            // update them through the setters.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Uses UtcNow, so comparisons against this value should also use UTC time rather than
            // local time.
            LastUpdate = DateTime.UtcNow;
            // ScrollPages scrolls at most this many times.
            ScrollMaxPage = 5;
            LeadCounter = new int[0];
        }
        /// <summary>
        /// Replaces the result and log lists in one call and stamps the change time. Any items the
        /// session held before are dropped from it, not merged.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // Stores the caller's list references without copying, so later changes the caller
            // makes to these lists also appear in the session. Passing null leaves the property
            // null.
            Results = results;
            Logs = logs;
            // Refreshed on every call, even when the same lists are passed in again.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
