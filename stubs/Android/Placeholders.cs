// Placeholders for namespaces of Xamarin.Android and its support library that the app's files
// name only in using lines; a namespace needs one type to exist in an assembly.
namespace Android.Graphics.Drawables { internal static class Placeholder { } }
namespace Android.Graphics.Drawables.Shapes { internal static class Placeholder { } }
namespace Android.Support.V4.Content { internal static class Placeholder { } }
namespace Android.Text { internal static class Placeholder { } }
namespace Android.Text.Style { internal static class Placeholder { } }
namespace Android.Util { internal static class Placeholder { } }
namespace Android.Views.Animations { internal static class Placeholder { } }
