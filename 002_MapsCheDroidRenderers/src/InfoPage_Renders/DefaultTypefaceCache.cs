using System.Collections.Generic;
using Android.Graphics;

namespace MapsChe.Droid.Renderers.InfoPage_Renders
{
    // The cache TypefaceCache.SharedCache starts with: typefaces kept by key until purged.
    public class DefaultTypefaceCache : ITypefaceCache
    {
        readonly Dictionary<string, Typeface> cache = new Dictionary<string, Typeface>();

        public void StoreTypeface(string key, Typeface typeface)
        {
            cache[key] = typeface;
        }

        public void RemoveTypeface(string key)
        {
            cache.Remove(key);
        }

        public Typeface RetrieveTypeface(string key)
        {
            Typeface typeface;
            return cache.TryGetValue(key, out typeface) ? typeface : null;
        }

        public void PurgeCache()
        {
            cache.Clear();
        }
    }
}
