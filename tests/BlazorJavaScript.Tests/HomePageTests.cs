using Bunit;
using BlazorJavaScript.Pages;
using Xunit;

namespace BlazorJavaScript.Tests
{
    public class HomePageTests : BunitContext
    {
        private static string ColorOf(IRenderedComponent<Home> page, string iso)
        {
            return page.FindAll("li").Single(n => n.TextContent.StartsWith(iso + " ")).GetAttribute("style");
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

            page.FindAll("li").Single(n => n.TextContent == "FR France").Click();

            Assert.Contains(Home.SelectedColor, ColorOf(page, "FR"));
            Assert.Contains(Home.DefaultColor, ColorOf(page, "DE"));
        }

        [Fact]
        public void ResetBringsTheDefaultColorBack()
        {
            var page = Render<Home>();
            page.FindAll("li").Single(n => n.TextContent == "FR France").Click();
            page.FindAll("li").Single(n => n.TextContent == "DE Germany").Click();

            page.Find("button").Click();

            Assert.All(page.FindAll("li"), n => Assert.Contains(Home.DefaultColor, n.GetAttribute("style")));
        }
    }
}
