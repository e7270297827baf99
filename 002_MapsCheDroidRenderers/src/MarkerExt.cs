/*
 * Wraps a Google Maps marker with place data and swaps its icon between selected and unselected
 * images when IsSelected is set. Icons come from strings decoded by ImgStatic.ConvertBytesToIcon.
 * The selected icon is scaled to a square 1.5 times the height given to the constructor.
 */
using System;
using Android.Graphics;
using Android.Gms.Maps.Model;

namespace MapsChe.Droid.Renderers
{
    public class MarkerExt
    {
        int _setHeight;
        bool isSelected { get; set; }

        public MarkerExt(Marker m, int height = 50)
        {
			this.Id = m.Id;
			this.BaseMarker = m;
            this._setHeight = height;
        }

        public Marker GetMarker()
        {
            return BaseMarker;
        }

        public Marker BaseMarker { get; set; }
		public string Id { get; set; }
        public int PlaceId { get; set; }
        public bool IsBanner { get; set; } = false;
		public string IconSel { get; set; }
		public string IconUnSel { get; set; }
        public bool IsSelected {
            get { return isSelected; }
			set {

                // Icons change only when both strings are present; otherwise only the flag is
                // stored.
                if (!string.IsNullOrEmpty(IconSel) && !string.IsNullOrEmpty(IconUnSel))
				{
					try
					{
						if (value)
						{
							Bitmap bmp = ImgStatic.ConvertBytesToIcon(IconSel);

                            // With the default height of 50, the selected icon becomes 75 by 75
                            // pixels, while the unselected icon keeps its decoded size.
                            Bitmap resizedBitmap = Bitmap.CreateScaledBitmap(bmp, (int)(this._setHeight * 1.5), (int)(this._setHeight * 1.5), false);

							BaseMarker.SetIcon(BitmapDescriptorFactory.FromBitmap(resizedBitmap));
						}
						else
						{
                            Bitmap bmp = ImgStatic.ConvertBytesToIcon(IconUnSel);
							BaseMarker.SetIcon(BitmapDescriptorFactory.FromBitmap(bmp));
						}
					}
					catch (Exception)
					{
					}
				}

                // The flag is set even when decoding or setting the icon threw, because the catch
                // swallows the error.
                isSelected = value;
            }
        }

    }

}
