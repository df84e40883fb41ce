/*
 * Builds the host and applies schema.sql to the SQLite database named by the Default connection
 * string. It registers the theme, the layout and a per-request ClientsAppService, then serves
 * static files and Razor Pages.
 */
using Dapper;
using Microsoft.Data.Sqlite;
using Volo.Abp.AspNetCore.Mvc.UI.Layout;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Zalvotia.Ics.SprayCuring.Clients;

var builder = WebApplication.CreateBuilder(args);
var connectionString = builder.Configuration.GetConnectionString("Default");
// This runs before the host starts, so the schema exists before any request's connection queries
// it.
new SqliteConnection(connectionString).Execute(File.ReadAllText("schema.sql"));
builder.Services.AddSingleton<IThemeManager, BasicTheme>().AddScoped<IPageLayout, PageLayout>()
    .AddScoped(_ => new ClientsAppService(new SqliteConnection(connectionString)))
    .AddRazorPages().AddViewLocalization();
var app = builder.Build();
app.UseStaticFiles();
app.MapRazorPages();
app.Run();
