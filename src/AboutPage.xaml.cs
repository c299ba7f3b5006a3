/*
 * Code-behind for the about page: one handler opens the phone's mail composer with a feedback
 * recipient, subject and body filled in, and the other opens the acknowledgements site in the
 * system browser.
 */
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;

namespace InWeb
{
    public partial class AboutPage : PhoneApplicationPage
    {
        public AboutPage()
        {
            InitializeComponent();
        }

        private void sendEmail(object sender, RoutedEventArgs e)
        {
            EmailComposeTask emailComposeTask = new EmailComposeTask();
            emailComposeTask.To = "feedback@mail.example";
            emailComposeTask.Body = "我有个建议想告诉你：";
            emailComposeTask.Subject = "InWeb应用反馈";

            // Show only opens the compose screen; nothing is sent until the user sends it.
            emailComposeTask.Show();
        }

        private void OpenAcknowledgements(object sender, RoutedEventArgs e)
        {
            WebBrowserTask task = new WebBrowserTask();
            task.URL = "http://www.openxlive.com";
            task.Show();
        }
    }
}
