/*
 * Holds the data for the transport-rule page: a list of condition entries and a list of action
 * entries, each carrying only a name.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeTransportRuleModel
    {
        /// <summary>
        /// Both lists are null unless set. The AddTransportRule action sets both.
        /// </summary>
        public List<ExchangeTransRuleConditionsModel> Conditions { get; set; }
        public List<ExchangeTransRuleActionsModel> Actions { get; set; }
    }

    public class ExchangeTransRuleConditionsModel
    {
        public string Name { get; set; }
    }

    public class ExchangeTransRuleActionsModel
    {
        public string Name { get; set; }
    }
}
