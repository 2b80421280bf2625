/*
 * Shows Windows taskbar features for this WPF window through the Windows API Code Pack. On load,
 * when the platform supports them, it sets the window icon and points the explorer browser control
 * at the Desktop. One button rebuilds a jump list with a custom category that holds a Notepad
 * link. Another button steps the taskbar progress bar up to MAX_VALUE, then switches it to the
 * error state and adds an overlay icon.
 */
using System;
using System.Windows.Interop;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Windows;

namespace Windows7API
{
    /// <summary>
    /// Logica di interazione per Window1.xaml
    /// 
    /// Assicurarsi sempre che Jump e AeroPeek non siano SDK limitati
    /// all'ambiente Windows 7
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {

        #region Private Member 

        /// <summary>
        /// A new jump list is created on every jump list click, replacing the previous reference.
        /// </summary>
        private JumpList myJumpList;
        /// <summary>
        /// Upper bound of the progress loop: values run 0 to 7 inclusive, so there are 8 steps of
        /// 1.5 s each, about 12 s before the error state is shown.
        /// </summary>
        private int MAX_VALUE = 7;

        #endregion

        public Window1()
        {
            InitializeComponent();
        }

        private void JumpL_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                #region Jump list Programmmazione

                #region Jump List Aggancio

                myJumpList = JumpList.CreateJumpList();

                // Preferiti
                JumpListCustomCategory preferiti = new JumpListCustomCategory("Preferiti Demo");

                // Aggiungo questo Categoria
                myJumpList.AddCustomCategories(preferiti);

                #endregion

                #region Lista attivita del Jump List

                // Lista di attivita


                JumpListLink notePad = new JumpListLink(@"c:\windows\notepad.exe", "Applicazione");
                notePad.IconReference = new IconReference(@"c:\windows\notepad.exe", 0);
                // The link goes into a category that is already attached to the list, and it
                // reaches the taskbar only when Refresh runs.
                preferiti.AddJumpListItems(notePad);

                // Aggiornare JL
                myJumpList.Refresh();
                #endregion
                #endregion
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                #region AeroPeek Programmazione

                // Primo passo cambiare l'icona specifica per il Form
                // https://www.iconfinder.com/

                System.Uri uri = new System.Uri("Icona.ico", System.UriKind.RelativeOrAbsolute);
                Icon = BitmapFrame.Create(uri);
                #endregion

                // The cast gives Navigate the ShellObject it takes, here the Desktop known folder.
                LibEx.ExplorerBrowserControl.Navigate((ShellObject)KnownFolders.Desktop);

            }
        }

        private async void Progress_Click(object sender, RoutedEventArgs e)
        {
            #region Barra Programmazione
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);

            for (int currentValue = 0; currentValue <= MAX_VALUE; currentValue++)
            {
                TaskbarManager.Instance.SetProgressValue(currentValue, MAX_VALUE);
                // Awaiting the delay keeps the UI thread free, so a second click starts a loop
                // that runs alongside the first and interleaves progress values.
                await System.Threading.Tasks.Task.Delay(1500);
            }

            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
            // The overlay icon is tied to this window's native handle.
            var windowInteropHelper = new WindowInteropHelper(this);
            TaskbarManager.Instance.SetOverlayIcon(windowInteropHelper.Handle, Windows7API.Properties.Resources.Back___Previous, "Errore");
            #endregion
        }
    }
}
