// Stand-in for Android.Content of Xamarin.Android: the context an app runs in and its shared preferences.
namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
    }

    public interface ISharedPreferences : Android.Runtime.IJavaObject { }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject { }
}
