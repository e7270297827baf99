/*
 * Scroll view renderer that, on each property change of its Forms element, turns off the
 * horizontal scrollbar of its first native child and turns on its vertical one.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MapsChe.Droid.Renderers
{
	public class XScrollViewRenderer : ScrollViewRenderer
	{
		protected override void OnElementChanged(VisualElementChangedEventArgs e)
		{
			base.OnElementChanged(e);

			if (this.Element == null) return;

			if (e.NewElement != null)
			{
				if (Element != null)
				{
					if (e.OldElement != null)
					{
						// Unsubscribing the old element stops a replaced element from still
						// driving this renderer.
						e.OldElement.PropertyChanged -= OnElementPropertyChanged;
					}
					Element.PropertyChanged += OnElementPropertyChanged;
				}
			}
		}

		protected void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (this.Element != null && ChildCount > 0)
			{
				var child = GetChildAt(0);
				child.HorizontalScrollBarEnabled = false;
				child.VerticalScrollBarEnabled = true;
			}
		}
	}
}
