global using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
