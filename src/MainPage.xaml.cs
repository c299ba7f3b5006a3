/*
 * Code-behind for the start page, whose app bar buttons and menu items go straight to the web,
 * search, favourites, about and settings pages by relative URI. View models can also move the app
 * by sending a Uri under the "NavigationRequest" token on the default messenger. While this page
 * is registered for that token, it passes such a Uri on to its own NavigationService. It registers
 * in the constructor and again on each arrival, and unregisters on leaving.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using InWeb.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace InWeb
{
    public partial class MainPage : PhoneApplicationPage
    {
        // 构造函数
        public MainPage()
        {
            
            InitializeComponent();

            // Registering here as well lets the page answer requests from the moment it is built.
            // The unregister in OnNavigatedTo keeps this handler and the later one from both
            // firing.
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

        private void browser_button_Click(object sender, EventArgs e)
        {
            //点击web按钮
            NavigationService.Navigate(new Uri("/WebPage.xaml", UriKind.Relative));
        }

        private void search_button_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/SearchPage.xaml", UriKind.Relative));
        }

        private void fav_button_Click(object sender, EventArgs e)
        {
            //点击收藏小图标
            NavigationService.Navigate(new Uri("/FavPage.xaml", UriKind.Relative));
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            //点击呃“关于”
            NavigationService.Navigate(new Uri("/AboutPage.xaml", UriKind.Relative));
        }

        private void settingMenuItem_Click(object sender, EventArgs e)
        {
            //点击设置菜单条
            NavigationService.Navigate(new Uri("/SettingPage.xaml", UriKind.Relative));
        }

    }
}
