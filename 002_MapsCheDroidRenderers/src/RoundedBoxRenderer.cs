/*
 * Android renderer exported for RoundedBox that paints the box as an anti-aliased rounded
 * rectangle in its background color. Corner radius, height and background color changes trigger a
 * redraw, and each draw converts the corner radius from element units to pixels.
 */
using MapsChe.Controls;
using System.ComponentModel;
using Android.Graphics;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using Rect = Android.Graphics.Rect;

[assembly: ExportRenderer(typeof(RoundedBox), typeof(MapsChe.Droid.Renderers.RoundedBoxRenderer))]
namespace MapsChe.Droid.Renderers
{
	public class RoundedBoxRenderer : BoxRenderer
	{

		protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
		{
			base.OnElementChanged(e);
			// Clears the will-not-draw flag so the view's own drawing runs.
			SetWillNotDraw(false);
			Invalidate();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == RoundedBox.CornerRadiusProperty.PropertyName)
			{
				Invalidate();
			}
			if (e.PropertyName == "Height")
			{
				Invalidate();
			}
			if (e.PropertyName == "BackgroundColor")
			{
				var box = this.Element as RoundedBox;
				if (box != null)
					this.SetBackgroundColor(box.BackgroundColor.ToAndroid());
				Invalidate();
			}
		}

		public override void Draw(Canvas canvas)
		{
			var box = this.Element as RoundedBox;
			// Sets the height request to the width on each draw, keeping the box square.
			box.HeightRequest = box.Width;
			Rect r = new Rect();
			Paint p = new Paint() { Color = box.BackgroundColor.ToAndroid(), AntiAlias = true };
			this.GetDrawingRect(r);
			// Example: a 300-pixel drawing rect, element width 100 and CornerRadius 10 give a
			// radius of 30 pixels.
			float rounding = (float)((r.Width() / box.Width) * (box.CornerRadius));
			// Draw rounded rect
			canvas.DrawRoundRect(new RectF(r), rounding, rounding, p);
		}

	}
}
