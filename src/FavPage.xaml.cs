/*
 * Code-behind for the favourites page; it only loads its layout.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace InWeb
{
    public partial class FavPage : PhoneApplicationPage
    {
        public FavPage()
        {
            InitializeComponent();
        }
    }
}
