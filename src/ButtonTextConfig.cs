/*
 * Two sets of texts derive from BaseConfig<T>. ButtonTextConfig holds the captions of buttons,
 * labels and options. CT holds the messages the tool logs or asks, and the handlers read them
 * through BaseConfig<CT>.Current. Each property's initializer is its default text. The two classes
 * are separate, so NoResultStop and Data exist in both, and changing one copy leaves the other as
 * it is.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>The texts of the tool's buttons, labels and options.</summary>
    public class ButtonTextConfig : BaseConfig<ButtonTextConfig>
    {
        public string Category { get; set; } = "Category";
        public string LimitResults { get; set; } = "Limit results";
        public string Data { get; set; } = "data";
        public string SaveToList { get; set; } = "Save to list";
        public string Options { get; set; } = "Options";
        public string IsDebug { get; set; } = "Debug";
        public string IsLoadImages { get; set; } = "Load images";
        public string Start { get; set; } = "Start";
        public string Continue { get; set; } = "Continue";
        public string ExportToExcel { get; set; } = "Export";
        public string OtherOptions { get; set; } = "Other options";
        public string Actions { get; set; } = "Actions";
        public string ClearCache { get; set; } = "Clear cache";
        public string Test { get; set; } = "Test";
        /// <summary>
        /// The spaces around Process, Results and Logs are part of the values, so trimming them
        /// changes what is shown.
        /// </summary>
        public string Process { get; set; } = "  Process  ";
        public string Results { get; set; } = "  Result  ";
        public string Logs { get; set; } = "  Log  ";
        public string StopByUser { get; set; } = "Stopped by user";
        public string NoResultStop { get; set; } = "No result found, process stopped";
        public string Successfully { get; set; } = "Successfully";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only results that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        /// <summary>
        /// The "one per line" wording matches how FilterUrlLines reads the filter text: it splits
        /// on line breaks, trims each line and drops blank lines.
        /// </summary>
        public string FilterBlockedUrls { get; set; } = "Filter URLs (one per line)";
        public string ResetDefault { get; set; } = "Reset default";
        public string PhoneInitial { get; set; } = "phone initial";
    }

    /// <summary>The texts of the tool's messages.</summary>
    public class CT : BaseConfig<CT>
    {
        public string NoResultStop { get; set; } = "No result found, process stopped";
        public string ReachedLimitList { get; set; } = "Reached the end of the list";
        public string ReachedLimitScroll { get; set; } = "Reached the scroll limit";
        public string ReachedLimitTarget { get; set; } = "Reached the target limit";
        public string Data { get; set; } = "data";
        public string GoToPage { get; set; } = "Go to page";
        public string LinkNextPageNotFound { get; set; } = "Link to the next page not found";
        public string ReadyToStart { get; set; } = "Ready to start";
        public string SessionNotCompleted { get; set; } = "The last session was not completed. Continue it?";
        public string StartProcess { get; set; } = "Start process";
        public string EndProcess { get; set; } = "End of process";
        public string IncludesHeader { get; set; } = "Include the header?";
        public string SelectDataToExported { get; set; } = "Select the data to export";
        public string ExportSuccess { get; set; } = "Export succeeded";
        public string NoDataneed { get; set; } = "No data needed";
        public string EndProcessDueNoData { get; set; } = "End of process: no data";
        public string TotalSelectedItems { get; set; } = "Total selected items";
        public string SettingHasBeendSaved { get; set; } = "Setting has been saved";
        /// <summary>
        /// ScrapeRunner logs this text followed by a space and the message of the licence response,
        /// so it reads as a lead-in to that message.
        /// </summary>
        public string LicenceRefused { get; set; } = "Licence refused:";
        /// <summary>
        /// DataListLoader logs this only when its CallFromRefresh flag is set, as
        /// RefreshListHandler asks for.
        /// </summary>
        public string ListsRefreshed { get; set; } = "Lists refreshed";
        /// <summary>
        /// This is the prompt of the input dialog in AddListHandler; a cancelled or blank answer
        /// adds no list.
        /// </summary>
        public string NewListName { get; set; } = "Name of the new list";
        /// <summary>
        /// RemoveCookieConsentPage logs this only when called with IsLog set, and only after the
        /// script has run.
        /// </summary>
        public string CookieConsentRemoved { get; set; } = "Cookie consent removed";
    }
}
