/*
 * One entry in a site list: a name, a picture file, an address, and a command that opens the
 * address in the web page. The command is built on first read and reused after that.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace InWeb.ViewModel
{
    public class WebSiteViewModel : ViewModelBase
    {


        private RelayCommand _openWebCommand;
        /// <summary>
        /// 打开到网页命令Relaycommand
        /// </summary>
        public RelayCommand OpenWebCommand
        {
            get
            {
                return _openWebCommand
                    ?? (_openWebCommand = new RelayCommand(() =>
                                                               {


                                                                   // The entry is sent before the navigation request,
                                                                   // so a registered WebPageViewModel has already taken
                                                                   // the new SiteUrl by the time the web page is shown.
                                                                   // It goes out without a token, so every recipient
                                                                   // registered for WebSiteViewModel receives it.
                                                                   Messenger.Default.Send(this);
                                                                   SendNavigationRequestMessage(new Uri("/WebPage.xaml", UriKind.Relative));
                                                                   //要在ViewModelLocation完成工作所以要等到，webpage完成工作后导航页面

                                                               }));
            }
        }

        protected void SendNavigationRequestMessage(Uri uri)
        {
            Messenger.Default.Send(uri, "NavigationRequest");
        }


        /// <summary>
        /// 网站名称Property
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// 网站地址Property
        /// </summary>
        public string SiteUrl { get; set; }

        /// <summary>
        /// 图片地址Property
        /// </summary>
        public string SitePicture { get; set; }



        public WebSiteViewModel()
        {

        }



    }
}
