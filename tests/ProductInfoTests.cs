/*
 * Checks that the library Assembly carries the expected company, product, version and file
 * version.
 */
using System.Reflection;
using Xunit;

public class ProductInfoTests
{
	// The Assembly carries FENRITOR.ProductInfo's values, written here as they stand there.
	[Fact]
	public void AssemblyCarriesProductInfo()
	{
		// The Assembly is reached through a type it defines.
		Assembly Library = typeof(FormSerialization.FormSerializer).Assembly;
		Assert.Equal("Dravenex International", Library.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
		Assert.Equal("Labelling Software", Library.GetCustomAttribute<AssemblyProductAttribute>().Product);
		// This value comes from AssemblyVersion, not AssemblyFileVersion.
		Assert.Equal("2024.0.0.0", Library.GetName().Version.ToString());
		Assert.Equal("24.0.0.0", Library.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
	}
}
