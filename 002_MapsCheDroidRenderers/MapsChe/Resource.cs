namespace MapsChe.Droid
{
    // The ids of the files under Resources/, as Xamarin.Android's build generates them into
    // Resource.designer.cs; written here, as that build is not to be had.
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int icon_marker_user_big_list = 0x7f020000;
        }
    }
}
