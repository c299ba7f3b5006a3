using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using InWeb.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;

namespace InWeb
{
    public partial class MainPage : PhoneApplicationPage
    {
        // 构造函数
        public MainPage()
        {
            
            InitializeComponent();

            // Any view model can navigate this page by sending a Uri under the "NavigationRequest"
            // token; the page's NavigationService does the actual navigation.
            Messenger.Default.Register<Uri>(this, "NavigationRequest", uri => NavigationService.Navigate(uri));

        }

        /// <summary>
        /// The app bar buttons and menu items each navigate to a fixed relative page path.
        /// </summary>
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

        private void ApplicationBarMenuItem_Click(object sender, EventArgs e)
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
