// Stand-in for Xamarin.Forms.Platform.Android (the Xamarin.Forms Android platform): Forms.Init,
// the renderer base classes and ExportRendererAttribute, which the real Xamarin.Forms Registrar reads.
using System;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    using AView = global::Android.Views.View;

    public static class Forms
    {
        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new PlatformServices();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }

        // Runs what Forms hands to the main thread at once, on the calling thread.
        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) { action(); }
            public Assembly[] GetAssemblies() { return AppDomain.CurrentDomain.GetAssemblies(); }
            public Ticker CreateTicker() { throw new NotSupportedException(); }
            public string GetHash(string input) { throw new NotSupportedException(); }
            public string GetMD5Hash(string input) { throw new NotSupportedException(); }
            public Color GetNamedColor(string name) { return Color.Default; }
            /// <summary>
            /// Gives 14 for every size; the real platform picks a size by NamedSize and element
            /// type.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) { return 14; }
            /// <summary>
            /// Gives an empty request instead of measuring the native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) { return new SizeRequest(); }
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) { throw new NotSupportedException(); }
            public IIsolatedStorageFile GetUserStoreForApplication() { throw new NotSupportedException(); }
            /// <summary>
            /// Does nothing; the real one opens the URI in another app.
            /// </summary>
            public void OpenUriAction(Uri uri) { }
            public void QuitApplication() { }
            /// <summary>
            /// Throws; the real platform runs the callback on the main thread at each interval
            /// until it returns false.
            /// </summary>
            public void StartTimer(TimeSpan interval, Func<bool> callback) { throw new NotSupportedException(); }
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            return new global::Android.Graphics.Color((byte)(255 * self.R), (byte)(255 * self.G), (byte)(255 * self.B), (byte)(255 * self.A));
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    public interface IVisualElementRenderer : IRegisterable
    {
        VisualElement Element { get; }
        AView View { get; }
        void SetElement(VisualElement element);
    }

    public class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        public VisualElementRenderer() : base(Forms.Context) { }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        public AView View => this;

        public void SetElement(VisualElement element)
        {
            TElement oldElement = Element;
            if (oldElement != null)
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            Element = (TElement)element;
            if (Element != null)
                Element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            AddView(control);
        }
    }

    /// <summary>
    /// Has no drawing of its own; the real BoxRenderer paints the element's colour.
    /// </summary>
    public class BoxRenderer : VisualElementRenderer<BoxView> { }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        /// <summary>
        /// Copies Text only when the element changes; the real renderer also follows later Text
        /// changes.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
                SetNativeControl(new global::Android.Widget.Button(Context));
            if (Control != null && e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }
    }

    // The real one scrolls its content inside a container view, added as its first child.
    public class ScrollViewRenderer : global::Android.Views.ViewGroup, IVisualElementRenderer
    {
        public ScrollViewRenderer() : base(Forms.Context) { }

        public ScrollView Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        public AView View => this;

        public void SetElement(VisualElement element)
        {
            ScrollView oldElement = Element;
            Element = (ScrollView)element;
            if (ChildCount == 0)
                AddView(new AView(Context));
            OnElementChanged(new VisualElementChangedEventArgs(oldElement, Element));
        }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e) { }
    }
}
