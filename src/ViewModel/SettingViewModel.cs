/*
 * Holds four on/off display switches as bindable properties, each raising a property change notice
 * only when its value really changes. All four follow the same pattern: a private backing field, a
 * getter that returns it, and a setter that checks for an unchanged value before storing and
 * notifying.
 */
using GalaSoft.MvvmLight;

namespace InWeb.ViewModel
{
    /// <summary>
    /// This class holds the page display settings.
    /// </summary>
    public class SettingViewModel:ViewModelBase
    {
        /// <summary>
        /// Each setter passes its matching constant to RaisePropertyChanged, so these strings must
        /// stay equal to the property names or bound controls will not refresh.
        /// </summary>
        public const string IsShowImgPropertyName = "IsShowImg";
        public const string IsShowObjectPropertyName = "IsShowObject";
        public const string IsShowScriptPropertyName = "IsShowScript";
        public const string IsShowIFramePropertyName = "IsShowIFrame";

        /// <summary>
        /// All four flags start false; this explicit initializer gives the same value the other
        /// three get by default.
        /// </summary>
        private bool isShowImg = false;
        private bool isShowIFrame;
        private bool isShowObject;
        private bool isShowScript;

        public SettingViewModel()
        {

        }

        public bool IsShowImg
        {
            get
            {
                return this.isShowImg;
            }

            set
            {
                // Returning early on an unchanged value keeps PropertyChanged from firing when a
                // binding writes the same value back.
                if (this.isShowImg == value)
                {
                    return;
                }

                this.isShowImg = value;

                // Update bindings, no broadcast
                base.RaisePropertyChanged(IsShowImgPropertyName);
            }
        }

        public bool IsShowIFrame
        {
            get
            {
                return this.isShowIFrame;
            }

            set
            {
                // Same guard as IsShowImg: only a real change reaches RaisePropertyChanged.
                if (this.isShowIFrame == value)
                {
                    return;
                }

                this.isShowIFrame = value;

                // Update bindings, no broadcast
                base.RaisePropertyChanged(IsShowIFramePropertyName);
            }
        }

        public bool IsShowObject
        {
            get
            {
                return this.isShowObject;
            }

            set
            {
                // Unchanged values return here, so listeners see one notice per actual switch.
                if (this.isShowObject == value)
                {
                    return;
                }

                this.isShowObject = value;

                // Update bindings, no broadcast
                base.RaisePropertyChanged(IsShowObjectPropertyName);
            }
        }

        public bool IsShowScript
        {
            get
            {
                return this.isShowScript;
            }

            set
            {
                // Same equality guard; a two-way binding echoing the current state raises nothing.
                if (this.isShowScript == value)
                {
                    return;
                }

                this.isShowScript = value;

                // Update bindings, no broadcast
                base.RaisePropertyChanged(IsShowScriptPropertyName);
            }
        }
    } //Class
} //NameSpace
