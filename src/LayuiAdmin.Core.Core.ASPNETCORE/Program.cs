using VALRINOR.Core.IServices;
using VALRINOR.Core.Services;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IFreeSql>(new FreeSql.FreeSqlBuilder()
    .UseConnectionString(FreeSql.DataType.Sqlite, builder.Configuration.GetConnectionString("Default"))
    .UseAutoSyncStructure(true)
    .Build());
builder.Services.AddScoped(typeof(IBaseService<>), typeof(BaseService<>));
builder.Services.AddScoped<ISys_infoService, Sys_infoService>();

var app = builder.Build();

app.UseStaticFiles();
app.UseRouting();
app.MapControllerRoute(name: "default", pattern: "{controller=SysInfo}/{action=Index}/{id?}");

app.Run();
