/*
 * Renders the form body for adding an Exchange transport rule: a heading, four multi-select list
 * boxes that split the model's conditions by name prefix, then a second heading and three list
 * boxes that split its actions the same way. The predicates are cached in static fields and built
 * lazily inside Execute, so every render reuses one delegate per prefix.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Scope;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Account;
    using BRARENEX.Web.Models.Common;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Office365;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Shared.Input.CheckBox;
    using BRARENEX.Web.Models.Shared.Input.TextInput;
    using BRARENEX.Web.Models.TeamsPhone;

    public partial class _Page_Views_ExchangeTransportRule_AddTransportRule_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeTransportRuleModel> {
        /// <summary>
        /// Static predicate fields shared by every instance of this page; Execute assigns each at its first use.
        /// </summary>
        private static Func<ExchangeTransRuleConditionsModel, bool> fromFilter;

        private static Func<ExchangeTransRuleConditionsModel, bool> sentToFilter;

        private static Func<ExchangeTransRuleConditionsModel, bool> subjectFilter;

        private static Func<ExchangeTransRuleActionsModel, bool> moderateFilter;

        private static Func<ExchangeTransRuleActionsModel, bool> redirectFilter;

        private static Func<ExchangeTransRuleActionsModel, bool> rejectFilter;

        /// <summary>
        /// Filters over conditions and actions are separate fields because each delegate type is
        /// bound to one model type.
        /// </summary>
        private static Func<ExchangeTransRuleConditionsModel, bool> attachmentFilter;
        /// <summary>
        /// The cast throws InvalidCastException if the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("<h4>Apply this rule if...</h4>\r\n");
            // The ?? assignment builds each predicate only while its field is still null, so later
            // renders skip the lambda allocation. StartsWith here is case-sensitive, so a
            // condition named "fromAddress" lands in no box, and a name matching none of the four
            // prefixes is never shown.
            foreach (var filter in new[] {
                fromFilter ?? (fromFilter = c => c.Name.StartsWith("From")),
                sentToFilter ?? (sentToFilter = c => c.Name.StartsWith("SentTo")),
                subjectFilter ?? (subjectFilter = c => c.Name.StartsWith("Subject")),
                attachmentFilter ?? (attachmentFilter = c => c.Name.StartsWith("Attachment")) }) {
// All four boxes share the name "Conditions", so on submit the browser sends each selected option
// under that one key and the selections from every box post together. Name serves as both option
// value and text.
Write(Html.ListBox("Conditions", new MultiSelectList(Model.Conditions.Where(filter), "Name", "Name")));
            }
WriteLiteral("\r\n<h4>Do the following...</h4>\r\n");
            foreach (var filter in new[] {
                moderateFilter ?? (moderateFilter = a => a.Name.StartsWith("Moderate")),
                redirectFilter ?? (redirectFilter = a => a.Name.StartsWith("Redirect")),
                rejectFilter ?? (rejectFilter = a => a.Name.StartsWith("Reject")) }) {
// Same scheme as the conditions: an action named "RedirectMessageTo" appears only in the second
// box, and selections from all three boxes post under "Actions".
Write(Html.ListBox("Actions", new MultiSelectList(Model.Actions.Where(filter), "Name", "Name")));
            }
        }
    }
}
