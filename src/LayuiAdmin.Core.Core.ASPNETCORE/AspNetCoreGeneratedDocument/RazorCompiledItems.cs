// The compiled views in this folder are found through these attributes, one a view, at the path of its Identifier.
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_SaleOrder_Add), "mvc.1.0.view", "/Views/SaleOrder/Add.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_CRMFollow_Add), "mvc.1.0.view", "/Views/CRMFollow/Add.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_CustomerAtta_Index), "mvc.1.0.view", "/Views/CustomerAtta/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_HrEmployee_Index), "mvc.1.0.view", "/Views/HrEmployee/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Report_Customer_Index), "mvc.1.0.view", "/Views/Report_Customer/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Report_Finance_Index), "mvc.1.0.view", "/Views/Report_Finance/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_CRMFollow_Index), "mvc.1.0.view", "/Views/CRMFollow/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_FinanceReceive_Index), "mvc.1.0.view", "/Views/FinanceReceive/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Customer_Info), "mvc.1.0.view", "/Views/Customer/Info.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Jobs_Index), "mvc.1.0.view", "/Views/Jobs/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_SaleContract_Index), "mvc.1.0.view", "/Views/SaleContract/Index.cshtml")]
