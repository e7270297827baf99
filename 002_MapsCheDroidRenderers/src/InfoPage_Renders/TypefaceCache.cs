/*
 * Holds one shared typeface cache behind the ITypefaceCache interface, creating a
 * DefaultTypefaceCache on the first read if none was set.
 */
using Android.Graphics;

namespace MapsChe.Droid.Renderers.InfoPage_Renders
{
    public interface ITypefaceCache
	{
		void StoreTypeface(string key, Typeface typeface);
		void RemoveTypeface(string key);
		Typeface RetrieveTypeface(string key);
	}

	public static class TypefaceCache
	{
		private static ITypefaceCache sharedCache = null;

		public static ITypefaceCache SharedCache
		{
			get
			{
                if (sharedCache == null)
                {
                    sharedCache = new DefaultTypefaceCache();
                }
                return sharedCache;

			}
			set
			{
				// A default cache is purged before it is replaced. The exact type check means
				// subclasses of it are not purged.
				if (sharedCache != null &&
					sharedCache.GetType() == typeof(DefaultTypefaceCache))
					((DefaultTypefaceCache)sharedCache).PurgeCache();
				sharedCache = value;
			}
		}
	}
}
