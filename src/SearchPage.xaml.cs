using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Windows.Navigation;
using System.IO.IsolatedStorage;
using InWeb.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace InWeb
{
    public partial class SearchPage : PhoneApplicationPage
    {

        public SearchPage()
        {

            InitializeComponent();

            // Same messenger registration as MainPage, so "NavigationRequest" messages from the
            // search view model navigate this page.
            Messenger.Default.Register<Uri>(this, "NavigationRequest", uri => NavigationService.Navigate(uri));

        }

        /// <summary>
        /// Opens the web page with whatever address the shared web page view model holds.
        /// </summary>
        private void webBrowserButton_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/WebPage.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Navigates forward to MainPage rather than going back, so it adds a new entry to the back
        /// stack.
        /// </summary>
        private void webListButton_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));

        }


    }
}
