// Stand-in for Android.Views (View, ViewGroup, Window, MotionEvent) and Android.Widget.Button of
// Xamarin.Android: views keep their size, tag, flags and children; nothing is shown.
using System.Collections.Generic;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View() { }
        public View(Android.Content.Context context) { Context = context; }

        public Android.Content.Context Context { get; set; }
        public Android.Content.Res.Resources Resources => (Context ?? Xamarin.Forms.Platform.Android.Forms.Context)?.Resources;
        public int Width { get; private set; }
        public int Height { get; private set; }
        public Java.Lang.Object Tag { get; set; }
        public bool WillNotDraw { get; private set; } = true;
        public Android.Graphics.Color BackgroundColor { get; private set; }
        public bool HorizontalScrollBarEnabled { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }

        /// <summary>
        /// Sets only the size; the real Layout also positions the view and calls OnLayout.
        /// </summary>
        public void Layout(int left, int top, int right, int bottom)
        {
            Width = right - left;
            Height = bottom - top;
        }

        /// <summary>
        /// Does nothing, so Draw is never called because of it; the real Invalidate schedules a
        /// redraw.
        /// </summary>
        public void Invalidate() { }
        public void SetWillNotDraw(bool willNotDraw) { WillNotDraw = willNotDraw; }
        public void SetBackgroundColor(Android.Graphics.Color color) { BackgroundColor = color; }
        public void GetDrawingRect(Android.Graphics.Rect outRect) { outRect.Set(0, 0, Width, Height); }
        public virtual void Draw(Android.Graphics.Canvas canvas) { }
        public virtual bool OnTouchEvent(MotionEvent e) { return false; }

        public interface IOnTouchListener : Android.Runtime.IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Android.Content.Context context) : base(context) { }
        public int ChildCount => children.Count;
        public View GetChildAt(int index) { return children[index]; }
        public void AddView(View child) { children.Add(child); }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions Action { get; private set; }
        public float X { get; private set; }
        public float Y { get; private set; }

        /// <summary>
        /// Keeps only the action and position; downTime, eventTime and metaState are dropped,
        /// unlike in the real MotionEvent.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent { Action = action, X = x, Y = y };
        }
    }

    [System.Flags]
    public enum WindowManagerFlags { KeepScreenOn = 0x80 }

    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Flags = (Flags & ~mask) | (flags & mask); }
        public void ClearFlags(WindowManagerFlags flags) { Flags &= ~flags; }
    }
}

namespace Android.Widget
{
    public class Button : Android.Views.View
    {
        public Button(Android.Content.Context context) : base(context) { }
        public string Text { get; set; }
    }
}
