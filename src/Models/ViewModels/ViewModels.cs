// The views import this namespace; no view model is used yet.
namespace TelerikAspNetCoreApp64.Models.ViewModels;
