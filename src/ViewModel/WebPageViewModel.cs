/*
 * Holds two addresses for the web page: the one shown and the one actually loaded. Setting SiteUrl
 * rebuilds IndeedUrl, whether the value is set directly or arrives with a WebSiteViewModel on the
 * default messenger. The home address passes through unchanged. Any other address is
 * percent-encoded into a query on the GZipUrl proxy, followed by flags from the static settings
 * view model that turn off images, iframes, scripts or objects. UrlLocationVisibility separately
 * controls whether the address box is shown, and it starts collapsed.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System.Net;



namespace InWeb.ViewModel
{
    public class WebPageViewModel : ViewModelBase
    {
        public WebPageViewModel()
        {
            // Any WebSiteViewModel sent without a token lands here, so a site picked from a list
            // replaces SiteUrl and, through its setter, IndeedUrl.
            Messenger.Default.Register<WebSiteViewModel>(this, webSite => SiteUrl = webSite.SiteUrl);
        }

        private Visibility _urlLocationVisibility = Visibility.Collapsed;

        public const string GZipUrl = "http://proxy.example/index.php";

        /// <summary>
        /// url输入框可否输入Property
        /// Change This Property's value
        /// </summary>
        public Visibility UrlLocationVisibility
        {
            get
            {
                return _urlLocationVisibility;
            }
            set
            {
                if (_urlLocationVisibility == value)
                {
                    return;
                }

                _urlLocationVisibility = value;
                RaisePropertyChanged(UrlLocationPropertyName);
            }
        }


        private string _siteUrl;

        public const string SiteUrlPropertyName = "SiteUrl";

        /// <summary>
        /// 真正的地址
        /// Property 
        /// </summary>
        public string SiteUrl
        {
            get
            {
                // Until a value is set, this getter and IndeedUrl's both report the home address,
                // so a fresh page opens it.
                if (_siteUrl == null)
                {
                    return "http://home.example/";
                }
                return _siteUrl;
            }
            set
            {
                if (_siteUrl == value)
                {
                    return;
                }
                _siteUrl = value;


                // The home address is loaded directly rather than through the proxy. IndeedUrl is
                // updated before SiteUrl's change is raised, so listeners see the two in step.
                if (_siteUrl.Equals("http://home.example/"))
                {
                    IndeedUrl = _siteUrl;
                    RaisePropertyChanged(SiteUrlPropertyName);
                    return;
                }

                string url = GZipUrl + "?u=" + HttpUtility.UrlEncode(value);//真正网页的地址

                // The settings are read only when SiteUrl changes, so altering them later has no
                // effect until a new address is set. Each disabled setting adds one flag. For
                // example, with images and scripts off and the rest on, the address ends in
                // "&img=no&script=no".
                if (!ViewModelLocator.SettingStatic.IsShowImg)
                {
                    url += "&img=no";
                }
                if (!ViewModelLocator.SettingStatic.IsShowIFrame)
                {
                    url += "&iframe=no";
                }
                if (!ViewModelLocator.SettingStatic.IsShowScript)
                {
                    url += "&script=no";
                }
                if (!ViewModelLocator.SettingStatic.IsShowObject)
                {
                    url += "&object=no";
                }

                IndeedUrl = url;
                
                RaisePropertyChanged(SiteUrlPropertyName);

            }
        }

        private string _indeedUrl;

        public const string IndeedUrlPropertyName = "IndeedUrl";
        public const string UrlLocationPropertyName = "UrlLocationVisibility";

        public string IndeedUrl
        {
            get
            {
                if (_indeedUrl == null)
                {
                    return "http://home.example/";
                }
                return _indeedUrl;
            }
            set
            {
                if (_indeedUrl == value)
                {
                    return;
                }

                _indeedUrl = value;
                RaisePropertyChanged(IndeedUrlPropertyName);
            }
        }


    }

}
