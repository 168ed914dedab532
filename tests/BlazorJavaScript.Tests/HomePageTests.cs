/*
 * bUnit tests render Home and check its list items: 182 regions start in Home.DefaultColor, a
 * click recolors only the clicked item to Home.SelectedColor, and the button restores the default
 * for all.
 */
using Bunit;
using BlazorJavaScript.Pages;
using Xunit;

namespace BlazorJavaScript.Tests
{
    public class HomePageTests : BunitContext
    {
        /// <summary>
        /// Matches the item whose text begins with the code plus a space, as in "FR France"; Single
        /// throws if no item or several items match.
        /// </summary>
        private static AngleSharp.Dom.IElement Region(IRenderedComponent<Home> page, string iso)
        {
            return page.FindAll("li").Single(n => n.TextContent.StartsWith(iso + " "));
        }

        [Fact]
        public void ShowsEveryRegionInTheDefaultColor()
        {
            var page = Render<Home>();

            var regions = page.FindAll("li");
            Assert.Equal(182, regions.Count);
            Assert.All(regions, n => Assert.Contains(Home.DefaultColor, n.GetAttribute("style")));
            Assert.Contains(regions, n => n.TextContent == "FR France");
        }

        [Fact]
        public void ClickOnARegionShowsItInTheSelectedColor()
        {
            var page = Render<Home>();

            Region(page, "FR").Click();

            // The item is looked up again after the click, so the style is read from the
            // re-rendered markup.
            Assert.Contains(Home.SelectedColor, Region(page, "FR").GetAttribute("style"));
            Assert.Contains(Home.DefaultColor, Region(page, "DE").GetAttribute("style"));
        }

        [Fact]
        public void ResetBringsTheDefaultColorBack()
        {
            var page = Render<Home>();
            Region(page, "FR").Click();
            Region(page, "DE").Click();

            page.Find("button").Click();

            Assert.All(page.FindAll("li"), n => Assert.Contains(Home.DefaultColor, n.GetAttribute("style")));
        }
    }
}
