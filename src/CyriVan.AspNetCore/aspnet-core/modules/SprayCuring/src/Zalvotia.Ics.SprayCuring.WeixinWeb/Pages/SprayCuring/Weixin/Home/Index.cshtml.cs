/*
 * On GET, loads the Weixin client list and sets the date filter to today.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.SprayCuring.WeixinWeb.Pages.SprayCuring.Weixin.Home
{
    public class IndexModel : SprayCuringPageModel
    {
        public Clients.Dtos.SprayCuringClientDto[] Clients { get; set; }

        public DateTime FilterDate { get; set; }

        public async Task OnGetAsync()
        {
            Clients = await ClientsAppService.GetWeixinShowListAsync();
            // Uses the server's local clock, with the time of day cut to midnight.
            FilterDate = DateTime.Now.Date;
        }
    }
}
