using Serenity.ComponentModel;
using Newtonsoft.Json;

namespace Serenity.Klien
{
    /// <summary>
    /// Help Popover
    /// </summary>
    public class HelpPopoverAttribute : EditorOptionAttribute
    {
        /// <summary>
        /// Editor option key
        /// </summary>
        private const string optionKey = "j_custom_help_popover";

        /// <summary>
        /// Creates a new instance of the HelpPopoverAttribute
        /// </summary>
        /// <param name="content">Content</param>
        public HelpPopoverAttribute(string content)
            : base(optionKey, BuildHelpData(content))
        {
        }

        /// <summary>
        /// Creates a new instance of the HelpPopoverAttribute
        /// </summary>
        /// <param name="content">Content</param>
        /// <param name="title">Title</param>
        public HelpPopoverAttribute(string content, string title)
            : base(optionKey, BuildHelpData(content, title))
        {
        }

        /// <summary>
        /// Creates a new instance of the HelpPopoverAttribute
        /// </summary>
        /// <param name="content">Content</param>
        /// <param name="title">Title</param>
        /// <param name="trigger">Trigger</param>
        /// <param name="placement">Placement</param>
        /// <param name="position">Position</param>
        /// <param name="html">Html</param>
        public HelpPopoverAttribute(string content = null, string title = null, string trigger = null, string placement = null, string position = null, bool html = false)
            : base(optionKey, BuildHelpData(content, title, trigger, placement, position, html))
        {
        }

        /// <summary>
        /// Build Help Data for content
        /// </summary>
        private static string BuildHelpData(string content)
        {
            // The option value is a JSON string, e.g. content "Isi" gives {"content":"Isi"}.
            var data = new { content = content };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Build Help Data for content and title
        /// </summary>
        private static string BuildHelpData(
            string content,
            string title)
        {
            // Both keys are always written, so a null title serializes as "title":null rather than
            // being left out.
            var data = new
            {
                content = content,
                title = title
            };
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Build Help Data with any attribute
        /// </summary>
        private static string BuildHelpData(
            string content = null,
            string title = null,
            string trigger = null,
            string placement = null,
            string position = null,
            bool? html = false)
        {
            // Every key is written even when it is null, and html is false unless set. For
            // example, only content "A" gives
            // {"content":"A","title":null,"trigger":null,"placement":null,"position":null,"html":false}.
            var data = new
            {
                content = content,
                title = title,
                trigger = trigger,
                placement = placement,
                position = position,
                html = html
            };
            return JsonConvert.SerializeObject(data);
        }

    }

    /// <summary>
    /// These strings are the only values the popover script is built to handle for trigger,
    /// placement and position; pass them instead of free text.
    /// </summary>
    public class HelpPopoverTypes
    {
        public class Trigger
        {
            public const string Click = "click";
            public const string Hover = "hover";
            public const string Focus = "focus";
            public const string Manual = "manual";
        }

        public class Placement
        {
            public const string Top = "top";
            public const string Bottom = "bottom";
            public const string Left = "left";
            public const string Right = "right";
            public const string Auto = "auto";
        }

        public class Position
        {
            public const string Caption = "caption";
            public const string Editor = "editor";
        }
    }
}
