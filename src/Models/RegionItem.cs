/*
 * Holds one region's code, display name and color as mutable properties.
 */
namespace BlazorJavaScript.Models
{
    public class RegionItem
    {
        public string ISO { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
    }
}
