/*
 * Handles touches on native button views by copying the Forms element's text onto the native
 * control when a finger goes down. One lazily created instance is shared; it finds the renderer
 * through the view's Tag and always returns false, so the view's own touch handling still runs.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration;
using Android.Graphics.Drawables.Shapes;
using Android.Views.Animations;
using Java.Lang;

namespace MapsChe.Droid.Renderers.InfoPage_Renders
{
    class TouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
	{
		/// <summary>
		/// Created on the first read of Value, so every view gets the same listener.
		/// </summary>
		public static readonly System.Lazy<TouchListener> Instance = new System.Lazy<TouchListener>(() => new TouchListener());

		private TouchListener()
		{
		}

		public bool OnTouch(Android.Views.View v, MotionEvent e)
		{
			// Views whose Tag is not a ButtonRenderer are ignored.
			var renderer = v.Tag as ButtonRenderer;

			if (renderer == null)
				return false;

			if (e.Action == MotionEventActions.Down)
			{
				// changes to the control (while still touched), if you need it... 
				renderer.Control.Text = renderer.Element.Text;
			}

			return false; // events should continue to be handled
		}
	}
}
