using MapsChe.Models;

namespace MapsChe
{
    // What the app's shared code sets at start: the screen width in pixels, the address the
    // category icons are served from, and the signed-in user's data.
    public class App
    {
        public static int ScreenWidth { get; set; }
        public static string BaseUri { get; set; }
        public static UserInfo UserInfo { get; } = new UserInfo();
    }

    // Holds the view models that the pages and renderers share.
    public class AppContext
    {
        public static AppContext Instance { get; } = new AppContext();
        public ViewModels.StartScreenViewModel StartScreenViewModel { get; } = new ViewModels.StartScreenViewModel();
    }
}

namespace MapsChe.Models
{
    public class UserInfo
    {
        public Xamarin.Forms.Maps.Position Position { get; private set; }

        public void SetPosition(Xamarin.Forms.Maps.Position position)
        {
            Position = position;
        }
    }
}
