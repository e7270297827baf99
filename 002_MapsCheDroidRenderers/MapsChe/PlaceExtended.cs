using System.Collections.Generic;
using Xamarin.Forms.Maps;

namespace MapsChe.Models
{
    // A place shown on the map; its icon comes from the parent of its main category.
    public class PlaceExtended
    {
        public int Id { get; set; }
        public Position Location { get; set; }
        public List<CategoryM> CategoriesM { get; set; } = new List<CategoryM>();
        public int MainCategory { get; set; }
    }

    public class CategoryM
    {
        public int Id { get; set; }
        public int Parent { get; set; }
    }
}
