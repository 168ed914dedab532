/*
 * Starts an ASP.NET Core host that renders the App component tree with interactive server
 * rendering, antiforgery middleware and mapped static assets.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace BlazorJavaScript
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // Serves _framework/blazor.web.js from the build output in every environment, not only Development.
            builder.WebHost.UseStaticWebAssets();
            builder.Services.AddRazorComponents().AddInteractiveServerComponents();

            var app = builder.Build();
            app.UseAntiforgery();
            app.MapStaticAssets();
            // AddInteractiveServerRenderMode here works only together with
            // AddInteractiveServerComponents registered above.
            app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
            app.Run();
        }
    }
}
