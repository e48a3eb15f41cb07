namespace BRARENEX.Web.Consts { }
namespace BRARENEX.Web.Models.Account { }
namespace BRARENEX.Web.Models.Common { }
namespace BRARENEX.Web.Models.Office365 { }
namespace BRARENEX.Web.Models.TeamsPhone { }
namespace BRARENEX.Web.Models.Shared.Input.CheckBox { }
namespace BRARENEX.Web.Models.Shared.Input.TextInput { }
