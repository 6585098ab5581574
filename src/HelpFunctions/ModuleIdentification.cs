using System.Diagnostics;
using System.Reflection;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// Exists in every module:
    /// 
    /// Identification of my module title, vendor, version which where possible placed in AssemblyInfo.cs:
    /// [assembly: AssemblyProduct("Your Module Title, title of the module that is defined in the module_Git.txt within Git repository")] - Title in properties of a the CurrentWorkspacePlugIn
    /// [assembly: AssemblyCompany("Your Vendor, vendor of the module defined in module_Git.txt")]
    /// [assembly: AssemblyVersion("3.2.0.0")]
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    internal sealed class ModuleIdentification : IModuleIdentification, IModuleType
    {
        private string DebuggerDisplay
        {
            get
            {
                return string.Format("{0}, {1} ({2})", this.Title, this.Version, this.Vendor);
            }
        }

        #region [IModuleIdentification] Members

        /// <summary>
        /// [IModuleIdentification] Compares two module identifications.
        /// </summary>
        /// <param name="other">Instance of module index to be compared.</param>
        /// <returns>Truth value wether if this and other index are same modules (ignoring architecture part).</returns>
        public bool Equals(IModuleIdentification other)
        {
            // Title and Vendor compare case-insensitively, Version exactly. Because each property
            // reads this assembly, Title, Version and Vendor are identical for every instance.
            return other != null && this.Title.Equals(other.Title, System.StringComparison.OrdinalIgnoreCase)
                                 && this.Version.Equals(other.Version)
                                 && this.Vendor.Equals(other.Vendor, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// [IModuleIdentification] Title of the module.
        /// The value is coming from assembly product attribute.
        /// </summary>
        public string Title
        {
            get
            {
                // Reflection runs on every property read; nothing is cached.
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // A missing attribute gives an empty string rather than null. The folder lookups
                // then build a path with an empty segment, which simply fails the existence check.
                if (customAttributes.Length == 0)
                    return string.Empty;
                AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)customAttributes[0];
                return productAttribute.Product;
            }
        }

        /// <summary>
        /// [IModuleIdentification] Version of the module.
        /// The value is coming from assembly version attribute.
        /// </summary>
        public System.Version Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }

        /// <summary>
        /// [IModuleIdentification] Vendor of the module.
        /// The value is coming from assembly company attribute.
        /// </summary>
        public string Vendor
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (customAttributes.Length == 0)
                    return string.Empty;
                AssemblyCompanyAttribute companyAttribute = (AssemblyCompanyAttribute)customAttributes[0];
                return companyAttribute.Company;
            }
        }

        #endregion
    }
}
