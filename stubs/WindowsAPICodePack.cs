// Stand-in del Windows API Code Pack (Microsoft.WindowsAPICodePack.Shell) e della shell di Windows 7:
// qui non ci sono barra delle applicazioni ne' Explorer, ogni effetto diventa una riga di Trace.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Controls;
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellObject
    {
        internal readonly string Path;

        internal ShellObject(string path)
        {
            Path = path;
        }
    }

    public static class KnownFolders
    {
        public static ShellObject Desktop => new ShellObject(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
    }

    public class IconReference
    {
        public IconReference(string module, int resourceId)
        {
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        Normal,
        Error
    }

    public class TaskbarManager
    {
        /// <summary>
        /// Always true in this stub, whereas the Code Pack reports true only on Windows 7 or later.
        /// </summary>
        public static bool IsPlatformSupported => true;

        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressState(TaskbarProgressBarState state)
        {
            Trace.WriteLine("Stato barra: " + state);
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            Trace.WriteLine("Barra: " + currentValue + "/" + maximumValue);
        }

        public void SetOverlayIcon(IntPtr windowHandle, Icon icon, string accessibilityText)
        {
            Trace.WriteLine("Icona sovrapposta: " + accessibilityText);
        }
    }

    public class JumpList
    {
        public static JumpList CreateJumpList() => new JumpList();

        public void AddCustomCategories(params JumpListCustomCategory[] customCategories)
        {
        }

        /// <summary>
        /// Does nothing here; the Code Pack's Refresh commits the added categories to the taskbar
        /// jump list.
        /// </summary>
        public void Refresh()
        {
        }
    }

    public class JumpListCustomCategory
    {
        private readonly string name;

        public JumpListCustomCategory(string categoryName)
        {
            name = categoryName;
        }

        public void AddJumpListItems(params JumpListLink[] items)
        {
            foreach (JumpListLink link in items)
            {
                Trace.WriteLine(name + ": " + link.Title + " (" + link.Path + ")");
            }
        }
    }

    public class JumpListLink
    {
        internal readonly string Path;
        internal readonly string Title;

        public JumpListLink(string pathValue, string titleValue)
        {
            Path = pathValue;
            Title = titleValue;
        }

        public IconReference IconReference { get; set; }
    }
}

namespace Microsoft.WindowsAPICodePack.Controls.WindowsPresentationFoundation
{
    public class ExplorerBrowser : UserControl
    {
        public ExplorerBrowser ExplorerBrowserControl => this;

        /// <summary>
        /// Only traces the path; the real ExplorerBrowser shows the folder's contents in the
        /// control.
        /// </summary>
        public void Navigate(ShellObject shellObject)
        {
            Trace.WriteLine("Explorer: " + shellObject.Path);
        }
    }
}
