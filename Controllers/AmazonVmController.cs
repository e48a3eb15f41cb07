/*
 * Returns the AddKeyValuePair view as a partial view, with no model.
 */
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class AmazonVmController : Controller
    {
        public ActionResult AddKeyValuePair()
        {
            return PartialView();
        }
    }
}
