// The start here: a short console program that does the phone's part and no more. It creates one
// ViewModelLocator, as App.xaml's Locator resource does, registers for the "NavigationRequest"
// messages, as the pages do, and reads commands from standard input, one a line:
//   sites                    Main's five lists, each site with its index, name, picture and address
//   open <List> <index>      runs that site's OpenWebCommand, as a tap does
//   search <Engine> [text]   sets SearchText, then runs SearchCommand with that engine's prefix
//   set <Switch> on|off      one of the settings page's four switches
//   go <address>             sets the address bar, as Enter does
// After each command it prints the address bar (SiteUrl) and the address the browser loads
// (IndeedUrl). Names are looked up by property name, as the XAML bindings do.
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using InWeb.ViewModel;

namespace InWeb.Example
{
    public class Program
    {
        private static readonly string[] Lists = { "PortalSites", "ShopSites", "SocialSites", "MicroblogSites", "BankSites" };

        public static void Main()
        {
            ViewModelLocator locator = new ViewModelLocator();
            Messenger.Default.Register<Uri>(locator, "NavigationRequest", uri => Console.WriteLine("navigate to " + uri));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                try
                {
                    Run(locator, words);
                }
                catch (Exception e)
                {
                    Console.WriteLine("cannot do that: " + e.Message);
                }
                Console.WriteLine("SiteUrl:   " + locator.WebPage.SiteUrl);
                Console.WriteLine("IndeedUrl: " + locator.WebPage.IndeedUrl);
            }
        }

        private static void Run(ViewModelLocator locator, string[] words)
        {
            switch (words[0])
            {
                case "sites":
                    foreach (string list in Lists)
                    {
                        Console.WriteLine(list);
                        IList<WebSiteViewModel> sites = Property<IList<WebSiteViewModel>>(locator.Main, list);
                        for (int i = 0; i < sites.Count; i++)
                        {
                            Console.WriteLine("  {0} {1} {2} {3}", i, sites[i].SiteName, sites[i].SitePicture, sites[i].SiteUrl);
                        }
                    }
                    break;
                case "open":
                    Property<IList<WebSiteViewModel>>(locator.Main, words[1])[int.Parse(words[2])].OpenWebCommand.Execute(null);
                    break;
                case "search":
                    locator.Search.SearchText = words.Length > 2 ? words[2] : "";
                    locator.Search.SearchCommand.Execute(Property<string>(locator.Search, words[1]));
                    break;
                case "set":
                    Find(locator.Setting, words[1]).SetValue(locator.Setting, words[2] == "on");
                    break;
                case "go":
                    locator.WebPage.SiteUrl = words[1];
                    break;
                default:
                    throw new ArgumentException("no command " + words[0]);
            }
        }

        private static T Property<T>(object viewModel, string name)
        {
            return (T)Find(viewModel, name).GetValue(viewModel);
        }

        private static System.Reflection.PropertyInfo Find(object viewModel, string name)
        {
            System.Reflection.PropertyInfo property = viewModel.GetType().GetProperty(name);
            if (property == null)
            {
                throw new ArgumentException("no property " + name);
            }
            return property;
        }
    }
}
