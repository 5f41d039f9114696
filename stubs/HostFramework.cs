// Stand-in for the host program's post framework: a post is handed to the menu stand-in, which
// keeps it; a post with no menu is kept here. The licence request always answers refused and
// makes no network call.
using System.Collections.Generic;

namespace Obsalin
{
    public static class Framework
    {
        public static readonly List<FrameworkPost> CustomPosts = new List<FrameworkPost>();

        public static FrameworkPost Post(string name)
        {
            return new FrameworkPost(name);
        }

        public static FrameworkPost<T> Post<T>(string name)
        {
            return new FrameworkPost<T>(name);
        }
    }

    public class FrameworkPost
    {
        public string Name { get; }
        public string Field { get; private set; }
        public object Value { get; private set; }
        public object Content { get; protected set; }
        public object FormData { get; private set; }

        public FrameworkPost(string name)
        {
            Name = name;
        }

        public FrameworkPost HtmlName(string field)
        {
            Field = field;
            return this;
        }

        public FrameworkPost SetValue(object value)
        {
            Value = value;
            return this;
        }

        public FrameworkPost Body(object content = null)
        {
            Content = content;
            return this;
        }

        public FrameworkPost Form(object formData)
        {
            FormData = formData;
            return this;
        }

        public void Execute(object menu, Account account)
        {
            ((FrmMainMenu)menu).Receive(this, account);
        }

        public void Custom()
        {
            lock (Framework.CustomPosts) Framework.CustomPosts.Add(this);
        }

        /// <summary>The licence server: it refuses every request.</summary>
        public ApiResponse<T> ExecutePost<T>(object menu, Account account, string serverUrl, string authorizationToken, string grayToken)
        {
            return new ApiResponse<T> { Success = false, Message = "The licence server refused the request." };
        }
    }

    public class FrameworkPost<T> : FrameworkPost
    {
        public FrameworkPost(string name) : base(name)
        {
        }

        public FrameworkPost<T> Body(T content)
        {
            Content = content;
            return this;
        }
    }
}
