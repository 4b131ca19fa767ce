/*
 * Checks by reflection that the assembly attributes taken from Utils constants appear on the built
 * assembly.
 */
using System;
using System.Reflection;
using Xunit;

namespace Us.WorkForm.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void TheAssemblyCarriesTheConstantsOfUtils()
        {
            Assembly assembly = typeof(Utils).Assembly;

            // Both versions are compared against literals, so changing the version constants in
            // Utils means changing these too.
            Assert.Equal(new Version(1, 6, 0, 0), assembly.GetName().Version);
            Assert.Equal("1.6.0.0523", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal(Utils.AssemblyTitle, assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title);
            Assert.Equal(Utils.AssemblyCompany, assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal(Utils.AssemblyCopyright, assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }
    }
}
