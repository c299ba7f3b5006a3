/*
 * Keeps one shared instance of each of five view models in static fields. Constructing a locator
 * creates any that are missing, and each static getter creates its view model again on first
 * access after it was cleared. XAML can bind through the instance properties, which just forward
 * to the static getters, while code reaches the same objects through the static ones. Each Clear
 * method runs the view model's Cleanup and then drops the reference, so the next access builds a
 * new instance. Cleanup clears all five in turn.
 */
namespace InWeb.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Static rather than per-instance, so every locator and every static caller see the same
        /// view model objects.
        /// </summary>
        private static MainViewModel _main;
        private static WebPageViewModel _webPage;
        private static SearchViewModel _search;
        private static FavViewModel _fav;
        private static SettingViewModel _setting;

        /// <summary>
        /// Initializes a new instance of the ViewModelLocator class.
        /// </summary>
        public ViewModelLocator()
        {
            // Each Create call does nothing when its field is already set, so building a second
            // locator keeps the existing instances.
            CreateMain();
            CreateWebPage();
            CreateSearch();
            CreateFav();
            CreateSetting();
        }

        public static MainViewModel MainStatic
        {
            get
            {
                // Null here means no locator has created it yet or ClearMain ran; either way a
                // fresh MainViewModel is made before returning.
                if (_main == null)
                {
                    CreateMain();
                }
                return _main;
            }
        }

        public static WebPageViewModel WebPageStatic
        {
            get
            {
                if (_webPage == null)
                {
                    CreateWebPage();
                }
                return _webPage;
            }
        }

        public static SearchViewModel SearchStatic
        {

            get
            {
                if (_search == null)
                {
                    CreateSearch();
                }
                return _search;
            }
        }

        public static FavViewModel FavStatic
        {
            get
            {
                if (_fav == null)
                {
                    CreateFav();
                }
                return _fav;
            }
        }

        public static SettingViewModel SettingStatic
        {
            get
            {
                // Same lazy pattern as the other getters, so SettingStatic is usable even before
                // any locator exists.
                if(_setting==null)
                {
                    CreateSetting();
                }
                return _setting;
            }
        }

        /// <summary>
        /// Gets the Main property.
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                // Forwards to the static getter so bindings declared against a locator instance
                // share the static object.
                return MainStatic;
            }
        }

        /// <summary>
        /// Gets the WebPage property.
        /// </summary>
        public WebPageViewModel WebPage
        {
            get
            {
                return WebPageStatic;
            }
        }

        public SearchViewModel Search
        {
            get
            {
                return SearchStatic;
            }
        }

        public FavViewModel Fav
        {
            get
            {
                return FavStatic;
            }
        }

        public SettingViewModel Setting
        {
            get
            {
                return SettingStatic;
            }
        }
        /// <summary>
        /// Provides a deterministic way to detach the Main property.
        /// </summary>
        public static void ClearMain()
        {
            // Cleanup runs before the field is reset, since after the reset the old instance can
            // no longer be reached from here.
            _main.Cleanup();
            _main = null;
        }

        /// <summary>
        /// Provides a deterministic way to detach the WebPage property.
        /// </summary>
        public static void ClearWebPage()
        {
            _webPage.Cleanup();
            _webPage = null;
        }

        public static void ClearSearch()
        {
            _search.Cleanup();
            _search = null;
        }

        public static void ClearFav()
        {
            _fav.Cleanup();
            _fav = null;
        }

        public static void ClearSetting()
        {
            _setting.Cleanup();
            _setting = null;
        }
        /// <summary>
        /// The only public Create method; the other four are private and run only from the
        /// constructor or their static getters.
        /// </summary>
        public static void CreateMain()
        {
            if (_main == null)
            {
                _main = new MainViewModel();
            }
        }

        private static void CreateWebPage()
        {
            if (_webPage == null)
            {
                _webPage = new WebPageViewModel();
            }
        }
        private static void CreateSearch()
        {
            if (_search == null)
            {
                _search = new SearchViewModel();
            }
        }

        private static void CreateFav()
        {
            if (_fav == null)
            {
                _fav = new FavViewModel();
            }
        }

        private static void CreateSetting()
        {
            if(_setting==null)
            {
                _setting = new SettingViewModel();
            }
        }
        /// <summary>
        /// Cleans up all the resources.
        /// </summary>
        public static void Cleanup()
        {
            // Clears in the same order the constructor creates them; afterwards each static getter
            // builds a new view model on its next access.
            ClearMain();
            ClearWebPage();
            ClearSearch();
            ClearFav();
            ClearSetting();
        }
    }
}
