using System.Reflection;
using Us.WorkForm;

// 程序集的常规信息取自 Utils 的 程序集 属性
[assembly: AssemblyTitle(Utils.AssemblyTitle)]
[assembly: AssemblyDescription(Utils.AssemblyDescription)]
[assembly: AssemblyConfiguration(Utils.AssemblyConfiguration)]
[assembly: AssemblyCompany(Utils.AssemblyCompany)]
[assembly: AssemblyProduct(Utils.AssemblyProduct)]
[assembly: AssemblyCopyright(Utils.AssemblyCopyright)]
[assembly: AssemblyTrademark(Utils.AssemblyTrademark)]
[assembly: AssemblyCulture(Utils.AssemblyCulture)]
[assembly: AssemblyVersion(Utils.AssemblyVersion)]
[assembly: AssemblyFileVersion(Utils.AssemblyFileVersion)]
