using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

namespace InWeb.ViewModel
{
    /// <summary>
    /// Builds a search address by appending the typed text to the chosen engine prefix, then hands
    /// it to the web page view model.
    /// </summary>
    public class SearchViewModel : ViewModelBase
    {
        /// <summary>
        /// The <see cref="SearchText" /> property's name.
        /// </summary>
        public const string SearchTextPropertyName = "SearchText";

        private RelayCommand<string> _searchCommand;

        /// <summary>
        /// Gets the SearchCommand.
        /// </summary>
        public RelayCommand<string> SearchCommand
        {
            get
            {
                // The command is created on first access and reused afterwards; its parameter is
                // the engine prefix from one of the properties below.
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand<string>(url =>
                    {
                        // Empty input does nothing; the getter turns null into "", so one check
                        // covers both.
                        if (String.IsNullOrEmpty(SearchText))
                        {
                            return;
                        }
                        // The text is escaped before it is appended: "a b" with prefix "…?q=" gives
                        // "…?q=a%20b", and "&" or "#" in the text stay part of the query.
                        string fullUrl = url + Uri.EscapeDataString(SearchText);

                        // Setting SiteUrl on the shared instance builds the proxied address before
                        // navigation, so WebPage reads it when it loads.
                        ViewModelLocator.WebPageStatic.SiteUrl =fullUrl;
                        // Navigation goes through the messenger, so only pages registered for
                        // "NavigationRequest" react to it.
                        SendNavigationRequestMessage(new Uri("/WebPage.xaml", UriKind.Relative));
                    
                    }));
            }
        }


        protected void SendNavigationRequestMessage(Uri uri)
        {
            Messenger.Default.Send(uri, "NavigationRequest");
        }

        string _searchText;

        /// <summary>
        /// Initializes a new instance of the SearchViewModel class.
        /// </summary>
        public SearchViewModel()
        {

        }



        /// <summary>
        /// Each prefix ends with the query parameter, or a path segment for video search, so the
        /// search text can be appended directly.
        /// </summary>
        public string GoogleSearch { get { return "http://www.google.com.hk/search?q="; } }

        public string BaiduSearch { get { return "http://www.baidu.com/s?wd="; } }

        public string BingSearch { get { return "http://cn.bing.com/search?q="; } }

        public string TaobaoSearch { get { return "http://s8.taobao.com/search?pid=YOUR_TAOBAO_PID&q="; } }

        public string DangdangSearch { get { return "http://union.dangdang.com/transfer.php?from=YOUR_DANGDANG_ID&backurl=http://search.dangdang.com/search.php?key="; } }

        public string VanclSearch { get { return "http://s.vancl.com/search?source=dordevel&k="; } }

        public string YouDaoSearch { get { return "http://dict.youdao.com/search?q="; } }

        public string YoukuSearch { get{return "http://www.soku.com/search_video/q_";}}

        public string WikiSearch { get { return "http://zh.wikipedia.org/w/index.php?title=Special%3A%E6%90%9C%E7%B4%A2&search="; } }


        /// <summary>
        /// Sets and gets the SearchText property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string SearchText
        {
            get
            {
                // Never returns null: a null or empty backing field is replaced by "" on read.
                if (String.IsNullOrEmpty(_searchText))
                {
                    _searchText = "";
                }
                return _searchText;
            }

            set
            {
                // Repeating the same value raises no PropertyChanged.
                if (_searchText == value)
                {
                    return;
                }
                _searchText = value;
                RaisePropertyChanged(SearchTextPropertyName);
            }
        }
    }
}
