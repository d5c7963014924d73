// Stand-in for Revit's ribbon API (see TaskDialog.cs): items are kept so that they can be read back.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.UI
{
    public enum ContextualHelpType
    {
        Url
    }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
            HelpType = helpType;
            HelpPath = helpPath;
        }

        public ContextualHelpType HelpType { get; }
        public string HelpPath { get; }
    }

    public abstract class RibbonItemData
    {
        protected RibbonItemData(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }
        public string Text { get; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PulldownButtonData : RibbonItemData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }
    }

    public abstract class RibbonItem
    {
        private ContextualHelp _contextualHelp;

        protected RibbonItem(RibbonItemData data)
        {
            Name = data.Name;
            ItemText = data.Text;
        }

        public string Name { get; }
        /// <summary>
        /// Read-only here, set once from the data's text; Revit's ItemText can also be set later.
        /// </summary>
        public string ItemText { get; }
        public void SetContextualHelp(ContextualHelp contextualHelp) => _contextualHelp = contextualHelp;
        public ContextualHelp GetContextualHelp() => _contextualHelp;
    }

    public class PushButton : RibbonItem
    {
        internal PushButton(PushButtonData data) : base(data)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
        }

        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PulldownButton : RibbonItem
    {
        private readonly List<PushButton> _layout = new();

        internal PulldownButton(PulldownButtonData data) : base(data) { }

        /// <summary>Stand-in only: the buttons in order, with null where a separator stands.</summary>
        public IEnumerable<PushButton> Layout => _layout;

        public PushButton AddPushButton(PushButtonData buttonData)
        {
            var button = new PushButton(buttonData);
            _layout.Add(button);
            return button;
        }

        public void AddSeparator() => _layout.Add(null);

        public IList<PushButton> GetItems() => _layout.Where(button => button != null).ToList();
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new();

        internal RibbonPanel(string name) => Name = name;

        public string Name { get; }

        /// <summary>
        /// Any data not for a push button is cast to pulldown data; names go unchecked, where Revit
        /// throws for a name already used on the panel.
        /// </summary>
        public RibbonItem AddItem(RibbonItemData itemData)
        {
            RibbonItem item = itemData is PushButtonData pushButtonData
                ? new PushButton(pushButtonData)
                : new PulldownButton((PulldownButtonData)itemData);
            _items.Add(item);
            return item;
        }

        public IList<RibbonItem> GetItems() => _items;
    }
}
