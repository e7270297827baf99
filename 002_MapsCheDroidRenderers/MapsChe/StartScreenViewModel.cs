using MvvmHelpers;

namespace MapsChe.ViewModels
{
    // The start screen's state that the map renderer reads: a banner shown (non-zero), the
    // timer running, places loading, and the menu of the user's own geo item.
    public class StartScreenViewModel : BaseViewModel
    {
        int isShowBanner;
        bool isTimerRunning;
        bool isLoading;
        bool isGeoItemMenuOpen;

        public int IsShowBanner
        {
            get { return isShowBanner; }
            set { SetProperty(ref isShowBanner, value); }
        }

        public bool IsTimerRunning
        {
            get { return isTimerRunning; }
            set { SetProperty(ref isTimerRunning, value); }
        }

        public bool IsLoading
        {
            get { return isLoading; }
            set { SetProperty(ref isLoading, value); }
        }

        public bool IsGeoItemMenuOpen
        {
            get { return isGeoItemMenuOpen; }
            set { SetProperty(ref isGeoItemMenuOpen, value); }
        }

        // Opens the geo item menu, or closes it when it is open.
        public void GeoItemMenuHandler()
        {
            IsGeoItemMenuOpen = !IsGeoItemMenuOpen;
        }
    }
}
