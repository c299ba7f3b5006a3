/*
 * Supplies the five site lists the start page binds to: portals, shopping, social, microblog and
 * banking. Each list is built on its first read, filled with four fixed WebSiteViewModel entries
 * and kept in its backing field. Every later read therefore returns the same collection holding
 * the same entry objects. Each entry carries its own OpenWebCommand, so picking one from any list
 * hands that entry to the web page view model and asks the visible page to navigate. The
 * constructor does no work; nothing is built until a binding reads a property.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace InWeb.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class MainViewModel : ViewModelBase
    {




        /// <summary>
        /// Backing stores for the lists; each stays null until its property is first read.
        /// </summary>
        private ObservableCollection<WebSiteViewModel> _portalSites;
        private ObservableCollection<WebSiteViewModel> _shopSites;
        private ObservableCollection<WebSiteViewModel> _socialSites;
        private ObservableCollection<WebSiteViewModel> _microblogSites;
        private ObservableCollection<WebSiteViewModel> _bankSites;
        /// <summary>
        /// Initializes a new instance of the MainViewModel class.
        /// </summary>
        public MainViewModel()
        {


        }


        /// <summary>
        /// The null check makes the fill run once. The first read creates the collection and adds
        /// four entries; a second read finds the field set and returns it untouched. Because it is
        /// an ObservableCollection, any item added or removed later would be announced to a bound
        /// list.
        /// </summary>
        public ObservableCollection<WebSiteViewModel> PortalSites {
            get{
                if (_portalSites == null)
                {
                    _portalSites = new ObservableCollection<WebSiteViewModel>();

                    // Entries are set up with object initializers only. SitePicture is a file
                    // name, and several entries share the same one.
                    _portalSites.Add(new WebSiteViewModel() { SiteName = "新浪" ,SitePicture="net.png",SiteUrl="http://www.sina.com.cn/"});
                    _portalSites.Add(new WebSiteViewModel() { SiteName = "网易", SitePicture = "net.png",SiteUrl="http://www.163.com/"});
                    _portalSites.Add(new WebSiteViewModel() { SiteName = "搜狐", SitePicture = "net.png", SiteUrl = "http://www.sohu.com" });
                    _portalSites.Add(new WebSiteViewModel() { SiteName = "腾讯", SitePicture = "qq.png",SiteUrl="http://www.qq.com" });
                }
                return _portalSites;
            } }

        public ObservableCollection<WebSiteViewModel> ShopSites
        {
            get
            {
                if (_shopSites == null)
                {
                    _shopSites = new ObservableCollection<WebSiteViewModel>();

                    // Several shopping addresses carry their own query parameters. They are stored
                    // and passed on as complete strings, and the web page view model encodes the
                    // whole address before putting it into the proxy query.
                    _shopSites.Add(new WebSiteViewModel() { SiteName = "淘宝", SitePicture = "net.png", SiteUrl = "http://www.taobao.com/go/chn/tbk_channel/channelcode.php?pid=YOUR_TAOBAO_PID&eventid=101329" });
                    _shopSites.Add(new WebSiteViewModel() { SiteName = "当当", SitePicture = "net.png", SiteUrl = "http://union.dangdang.com/transfer.php?from=YOUR_DANGDANG_ID&ad_type=10&sys_id=1&backurl=http://www.dangdang.com/" });
                    _shopSites.Add(new WebSiteViewModel() { SiteName = "凡客诚品", SitePicture = "net.png", SiteUrl = "http://www.vancl.com/?source=dordevel" });
                    _shopSites.Add(new WebSiteViewModel() { SiteName = "卓越", SitePicture = "net.png", SiteUrl = "http://www.amazon.cn/gp/redirect.html?ie=UTF8&location=http%3A%2F%2Fwww.amazon.cn%2F&tag=dordevel-23&linkCode=ur2&camp=536&creative=3200" });
                }
                return _shopSites;
            }
        }


        public ObservableCollection<WebSiteViewModel> SocialSites
        {
            get
            {
                if (_socialSites == null)
                {
                    _socialSites = new ObservableCollection<WebSiteViewModel>();

                    // Some entries name their own picture file and others use the shared default.
                    _socialSites.Add(new WebSiteViewModel() { SiteName = "人人", SitePicture = "renren.png", SiteUrl = "http://renren.com" });
                    _socialSites.Add(new WebSiteViewModel() { SiteName = "猫扑", SitePicture = "net.png", SiteUrl = "http://www.mop.com" });
                    _socialSites.Add(new WebSiteViewModel() { SiteName = "天涯", SitePicture = "net.png", SiteUrl = "http://focus.tianya.cn/" });
                    _socialSites.Add(new WebSiteViewModel() { SiteName = "豆瓣", SitePicture = "net.png", SiteUrl = "http://www.douban.com" });
                }
                return _socialSites;
            }
        }

        public ObservableCollection<WebSiteViewModel> MicroblogSites
        {
            get
            {
                if (_microblogSites == null)
                {
                    _microblogSites = new ObservableCollection<WebSiteViewModel>();

                    // Both of the first two microblog entries have a dedicated picture; the other
                    // two fall back to the shared one.
                    _microblogSites.Add(new WebSiteViewModel() { SiteName = "新浪微博", SitePicture = "t-sina.png", SiteUrl = "http://t.sina.com" });
                    _microblogSites.Add(new WebSiteViewModel() { SiteName = "腾讯微博", SitePicture = "t-qq.png", SiteUrl = "http://t.qq.com" });
                    _microblogSites.Add(new WebSiteViewModel() { SiteName = "搜狐微博", SitePicture = "net.png", SiteUrl = "http://t.sohu.com/" });
                    _microblogSites.Add(new WebSiteViewModel() { SiteName = "网易微博", SitePicture = "net.png", SiteUrl = "http://t.163.com" });
                }
                return _microblogSites;
            }
        }


        public ObservableCollection<WebSiteViewModel> BankSites
        {
            get
            {
                if (_bankSites == null)
                {
                    _bankSites = new ObservableCollection<WebSiteViewModel>();

                    // This address uses https, yet like every address other than the home one it
                    // still goes through the same proxy rewrite.
                    _bankSites.Add(new WebSiteViewModel() { SiteName = "支付宝", SitePicture = "net.png", SiteUrl = "https://www.alipay.com/" });
                    _bankSites.Add(new WebSiteViewModel() { SiteName = "工商银行", SitePicture = "net.png", SiteUrl = "http://www.icbc.com.cn/icbc/" });
                    _bankSites.Add(new WebSiteViewModel() { SiteName = "招商银行", SitePicture = "net.png", SiteUrl = "http://www.cmbchina.com/" });
                    _bankSites.Add(new WebSiteViewModel() { SiteName = "建设银行", SitePicture = "net.png", SiteUrl = "http://www.ccb.com/cn/home/index.html" });
                }
                return _bankSites;
            }
        }



    }
}
