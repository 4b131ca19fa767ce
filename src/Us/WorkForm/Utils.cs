/*
 * Holds assembly metadata text as compile-time constants, so code that reads them gets the values
 * copied in when it is compiled.
 */
using System.Reflection;

namespace Us.WorkForm
{
    public class Utils
    {
        #region  程序集 属性

        public const string AssemblyTitle = "某某软件工作室";
        public const string AssemblyDescription = "某某软件工作室";
        public const string AssemblyConfiguration = "AssemblyConfiguration";
        public const string AssemblyCompany = "某某软件工作室";
        public const string AssemblyProduct = "";
        public const string AssemblyCopyright = "Copyright © 2017-2018 某某软件工作室 Inc. All Rights Reserved";
        public const string AssemblyTrademark = "";
        public const string AssemblyCulture = "";
        /// <summary>
        /// Separate from AssemblyFileVersion; changing one leaves the other as it is.
        /// </summary>
        public const string AssemblyVersion = "1.6";
        public const string AssemblyFileVersion = "1.6.0.0523";

        #endregion
    }
}
