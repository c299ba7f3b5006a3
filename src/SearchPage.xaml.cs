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
        /// Only the page on show answers "NavigationRequest": the handler is registered afresh on
        /// arrival, replacing any earlier one, and removed on leaving, so a page in the back stack
        /// does not navigate the frame.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            Messenger.Default.Unregister<Uri>(this, "NavigationRequest");
            Messenger.Default.Register<Uri>(this, "NavigationRequest", uri => NavigationService.Navigate(uri));
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            Messenger.Default.Unregister<Uri>(this, "NavigationRequest");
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
