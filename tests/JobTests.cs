/*
 * These tests drive the view models only through what the pages reach: the commands, the settable
 * properties and the messenger. Each test builds the expected IndeedUrl from the two constants
 * below, so it checks the full proxied address and not only part of it. Order of the flags in
 * those strings matters, since the assertions compare whole strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Messaging;
using InWeb.ViewModel;
using Xunit;

namespace InWeb.Tests
{
    /// <summary>
    /// The jobs that the view models carry, joined as the app joins them: one ViewModelLocator, as
    /// App.xaml's Locator resource, and a page's registration for "NavigationRequest". The view
    /// models are static and share the default messenger, so these tests stay in one class, which
    /// xunit runs one at a time, and each starts anew.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// The browsed address follows "?u=" in data-escaped form, so its own "?", "/" and ":"
        /// become %-codes.
        /// </summary>
        private const string Proxy = WebPageViewModel.GZipUrl + "?u=";
        /// <summary>
        /// Each switch that is off adds its flag, in this order; a fresh locator has all four off,
        /// which is why an untouched test expects every flag.
        /// </summary>
        private const string AllFlags = "&img=no&iframe=no&script=no&object=no";

        private readonly ViewModelLocator locator = new ViewModelLocator();
        private readonly List<Uri> navigations = new List<Uri>();

        public JobTests()
        {
            Messenger.Default.Register<Uri>(this, "NavigationRequest", uri => navigations.Add(uri));
        }

        public void Dispose()
        {
            // Cleanup drops the static view models and Reset swaps in a new default messenger.
            // Without both, the next test would find this test's state and registrations.
            ViewModelLocator.Cleanup();
            Messenger.Reset();
        }

        [Fact]
        public void TappingASiteOpensItThroughTheProxy()
        {
            // Any site would serve, because the expected values are built from the site's own
            // SiteUrl.
            WebSiteViewModel dangdang = locator.Main.ShopSites[1];

            dangdang.OpenWebCommand.Execute(null);

            Assert.Equal(dangdang.SiteUrl, locator.WebPage.SiteUrl);
            Assert.Equal(Proxy + Uri.EscapeDataString(dangdang.SiteUrl) + AllFlags, locator.WebPage.IndeedUrl);
            Assert.Equal(new[] { new Uri("/WebPage.xaml", UriKind.Relative) }, navigations);
        }

        [Fact]
        public void SearchingOpensTheEnginePrefixAndTheText()
        {
            locator.Search.SearchText = "a b";

            locator.Search.SearchCommand.Execute(locator.Search.BaiduSearch);

            Assert.Equal("http://www.baidu.com/s?wd=a%20b", locator.WebPage.SiteUrl);
            // The engine URL already holds "a%20b", and escaping it again turns "%" into "%25",
            // giving "a%2520b".
            Assert.Equal(Proxy + "http%3A%2F%2Fwww.baidu.com%2Fs%3Fwd%3Da%2520b" + AllFlags, locator.WebPage.IndeedUrl);
            Assert.Single(navigations);
        }

        [Fact]
        public void SearchingWithNoTextDoesNothing()
        {
            locator.Search.SearchText = null;

            locator.Search.SearchCommand.Execute(locator.Search.GoogleSearch);

            // Nothing was opened, so IndeedUrl still holds the address the locator starts with.
            Assert.Equal("http://home.example/", locator.WebPage.IndeedUrl);
            Assert.Empty(navigations);
        }

        [Fact]
        public void EachSwitchThatIsOffAddsItsFlagToTheNextAddress()
        {
            locator.WebPage.SiteUrl = "http://t.qq.com";
            locator.Setting.IsShowImg = true;
            locator.Setting.IsShowScript = true;
            // Changing switches does not rebuild the current IndeedUrl. Flags follow the settings
            // only when SiteUrl is next set.
            Assert.EndsWith("t.qq.com" + AllFlags, locator.WebPage.IndeedUrl);

            locator.WebPage.SiteUrl = "http://t.163.com";
            Assert.EndsWith("t.163.com&iframe=no&object=no", locator.WebPage.IndeedUrl);

            locator.Setting.IsShowIFrame = true;
            locator.Setting.IsShowObject = true;
            locator.WebPage.SiteUrl = "http://t.sina.com";
            Assert.Equal(Proxy + "http%3A%2F%2Ft.sina.com", locator.WebPage.IndeedUrl);
        }

        [Fact]
        public void EachSwitchTellsItsBindingUnderItsOwnName()
        {
            List<string> changed = new List<string>();
            ((INotifyPropertyChanged)locator.Setting).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            locator.Setting.IsShowImg = true;
            locator.Setting.IsShowIFrame = true;
            locator.Setting.IsShowScript = true;
            locator.Setting.IsShowObject = true;

            Assert.Equal(new[] { "IsShowImg", "IsShowIFrame", "IsShowScript", "IsShowObject" }, changed);
        }

        [Fact]
        public void ATypedAddressGoesThroughTheProxyAndTheHomeAddressDoesNot()
        {
            locator.WebPage.SiteUrl = "http://www.douban.com";
            Assert.Equal(Proxy + "http%3A%2F%2Fwww.douban.com" + AllFlags, locator.WebPage.IndeedUrl);

            locator.WebPage.SiteUrl = "http://home.example/";
            // The home address is loaded as typed, with no proxy prefix or flags.
            Assert.Equal("http://home.example/", locator.WebPage.IndeedUrl);
            Assert.Equal("http://home.example/", locator.WebPage.SiteUrl);
        }
    }
}
