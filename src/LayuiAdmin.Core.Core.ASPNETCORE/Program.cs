/*
 * Sets up and starts the web app. It registers MVC controllers with views, one shared IFreeSql on
 * the SQLite connection string named Default, and a per-request data service for every entity
 * type. It then serves static files from three roots before routing.
 */
using Microsoft.Extensions.FileProviders;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Services;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IFreeSql>(new FreeSql.FreeSqlBuilder()
    .UseConnectionString(FreeSql.DataType.Sqlite, builder.Configuration.GetConnectionString("Default"))
    .UseAutoSyncStructure(true)
    .Build());
// This open generic registration gives each request its own BaseService<T> for whatever model T a
// controller asks for.
builder.Services.AddScoped(typeof(IBaseService<>), typeof(BaseService<>));
builder.Services.AddScoped<ISys_infoService, Sys_infoService>();

var app = builder.Build();

app.UseStaticFiles();
// npm packages (layui, echarts) at /lib, the layui extension stand-ins of stubs/layui at /stubs/layui
app.UseStaticFiles(new StaticFileOptions { RequestPath = "/lib",
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")) });
app.UseStaticFiles(new StaticFileOptions { RequestPath = "/stubs/layui",
    FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, "../../stubs/layui"))) });
app.UseRouting();
// The root URL answers with a redirect to /SysInfo/Index rather than serving that page itself.
app.MapGet("/", () => Results.Redirect("/SysInfo/Index"));
app.MapControllerRoute(name: "default", pattern: "{controller=SysInfo}/{action=Index}/{id?}");

app.Run();
