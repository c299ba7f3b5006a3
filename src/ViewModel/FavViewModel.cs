/*
 * Empty view model for the favourites page; it holds no state and defines no commands.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.IO.IsolatedStorage;

namespace InWeb.ViewModel
{
    public class FavViewModel : ViewModelBase
    {
        public FavViewModel()
        {
        }

        
    }
}
