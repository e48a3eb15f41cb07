/*
 * Builds a transport-rule model with fixed condition and action names and hands it to the
 * AddTransportRule view. Each name becomes its own entry object, and the lists keep the order the
 * names are written in.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeTransportRuleController : Controller
    {
        public ActionResult AddTransportRule()
        {
            // The view always gets five conditions and three actions. Adding a name to either
            // array adds an entry of that kind.
            return View(new ExchangeTransportRuleModel
            {
                Conditions = new[] { "From", "FromScope", "SentTo", "SubjectContainsWords", "AttachmentSizeOver" }
                    .Select(name => new ExchangeTransRuleConditionsModel { Name = name }).ToList(),
                Actions = new[] { "ModerateMessageByUser", "RedirectMessageTo", "RejectMessageReasonText" }
                    .Select(name => new ExchangeTransRuleActionsModel { Name = name }).ToList()
            });
        }
    }
}
