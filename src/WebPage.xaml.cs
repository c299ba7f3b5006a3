/*
 * Code-behind for the browser page. It copies each completed navigation into the shared web page
 * view model's SiteUrl and keeps its own stack of visited addresses for a back button. Addresses
 * set from the text box, the back button and the home button all go through SiteUrl, while menu
 * items move to the search, list and settings pages.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using InWeb.ViewModel;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System;

namespace InWeb
{
    public partial class WebPage : PhoneApplicationPage
    {
        /// <summary>
        /// The top is the latest recorded page; the same address is never pushed twice in a row.
        /// </summary>
        private Stack<Uri> urlHistory= new Stack<Uri>();

        public WebPage()
        {
            InitializeComponent();
            browser.Navigated += browser_Navigated;
        }

        void browser_Navigated(object sender, NavigationEventArgs e)
        {
            // Pages loaded through the proxy stop here, so the address bar and the back history never
            // record them.
            if(e.Uri.ToString().StartsWith(ViewModel.WebPageViewModel.GZipUrl))
            {
                return ;
            }
            ViewModelLocator.WebPageStatic.SiteUrl = e.Uri.ToString();

            // Skipping a repeat of the top entry keeps reloads of the same address from adding an
            // extra back step.
            if(urlHistory.Count>0&&urlHistory.Peek()==e.Uri)
            {
                return;
            }
            urlHistory.Push(e.Uri);
        }

        private void urlLocationButton_Click(object sender, System.EventArgs e)
        {
            // Toggles the address bar; browser_GotFocus and browser_MouseEnter can only collapse
            // it.
            this.urlGrid.Visibility = (urlGrid.Visibility == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void urlTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed address to the view model and moves focus to the browser.
            if (e.Key == Key.Enter)
            {
                WebPageViewModel.SiteUrl = urlTextBox.Text;
                browser.Focus();
            }
        }

        public ViewModel.WebPageViewModel WebPageViewModel
        {
            get { return DataContext as ViewModel.WebPageViewModel; }
        }

        private void browser_GotFocus(object sender, RoutedEventArgs e)
        {
            urlGrid.Visibility = Visibility.Collapsed;
        }

        private void browser_MouseEnter(object sender, MouseEventArgs e)
        {
            urlGrid.Visibility = Visibility.Collapsed;
        }

        private void goBackButton_Click(object sender, System.EventArgs e)
        {
            // Needs the current page plus one before it. The first Pop drops the current page and
            // the second takes the previous one, which is not pushed back here; a later
            // browser_Navigated for it records it again. Example: stack A, B, C with C on top
            // leaves A, and SiteUrl becomes B.
            if(urlHistory.Count>=2)
            {
                urlHistory.Pop();
                ViewModelLocator.WebPageStatic.SiteUrl =urlHistory.Pop().ToString();
            }
        }

        private void home_Click(object sender, System.EventArgs e)
        {
            ViewModelLocator.WebPageStatic.SiteUrl = "http://home.example/";
        }

        private void searchMenu_Click(object sender, System.EventArgs e)
        {
            NavigationService.Navigate(new System.Uri("/SearchPage.xaml", System.UriKind.Relative));
        }

        private void webListMenu_Click(object sender, System.EventArgs e)
        {
            NavigationService.Navigate(new System.Uri("/MainPage.xaml", System.UriKind.Relative));
        }

        private void settingMenuItem_Click(object sender, System.EventArgs e)
        {
            NavigationService.Navigate(new System.Uri("/SettingPage.xaml", System.UriKind.Relative));
        }
    }
}
