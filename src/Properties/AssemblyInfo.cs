using System.Reflection;
using FENRITOR;

[assembly: AssemblyCompany(ProductInfo.Company)]
[assembly: AssemblyCopyright(ProductInfo.Copyright)]
[assembly: AssemblyProduct(ProductInfo.ProductName)]
[assembly: AssemblyVersion(ProductInfo.Version)]
[assembly: AssemblyFileVersion(ProductInfo.FileVersion)]
