// Stand-in for the RazorGenerator.Mvc runtime, which no registry here serves: finds and renders the compiled views.
using System.IO;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine
    {
        private readonly Assembly assembly;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            this.assembly = assembly;
            ViewLocationFormats = PartialViewLocationFormats = new[] { "ASP._Page_Views_{1}_{0}_cshtml" };
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return assembly.GetType(virtualPath) != null;
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // This stub ignores masterPath and renders a full view as a partial, so no layout or
            // _ViewStart page runs. RazorGenerator's engine runs view start pages for full views.
            return CreatePartialView(controllerContext, viewPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledView { Page = (WebViewPage)assembly.CreateInstance(partialPath) };
        }

        private class PrecompiledView : IView
        {
            public WebViewPage Page;

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                Page.ViewContext = viewContext;
                Page.ViewData = viewContext.ViewData;
                Page.InitHelpers();
                Page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
