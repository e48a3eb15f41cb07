#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Drawing.Imaging;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 4 "..\..\Views\AmazonVm\AddKeyValuePair.cshtml"
    using BRARENEX.Web.Consts;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/AmazonVm/AddKeyValuePair.cshtml")]
    public class _Page_Views_AmazonVm_AddKeyValuePair_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_AmazonVm_AddKeyValuePair_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 9 "..\..\Views\AmazonVm\AddKeyValuePair.cshtml"
  
    var options = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 19 "..\..\Views\AmazonVm\AddKeyValuePair.cshtml"
using (Ajax.BeginForm("CreateAmazonKeyValuePair", "AmazonVm", options, new { id="CreateKeyValuePair", name="CreateKeyValuePair", @class = "form-horizontal" }))
{
}

            
            #line default
            #line hidden
WriteLiteral("<script>\r\n\r\n\r\n\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591
