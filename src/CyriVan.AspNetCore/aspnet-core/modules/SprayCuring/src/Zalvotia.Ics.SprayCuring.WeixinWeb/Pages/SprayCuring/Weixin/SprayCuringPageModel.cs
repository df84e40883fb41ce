/*
 * Gives derived Razor pages the ClientsAppService from the request's service provider, which
 * throws if no such service is registered.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.SprayCuring.WeixinWeb.Pages.SprayCuring.Weixin;

public abstract class SprayCuringPageModel : PageModel
{
    protected Clients.ClientsAppService ClientsAppService => HttpContext.RequestServices.GetRequiredService<Clients.ClientsAppService>();
}
