/*
 * Code-behind for the settings page; its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace InWeb
{
    public partial class SettingPage : PhoneApplicationPage
    {
        public SettingPage()
        {
            InitializeComponent();
        }
    }
}
