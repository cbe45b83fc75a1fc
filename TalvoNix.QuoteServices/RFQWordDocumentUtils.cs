/*
 * Resolves the RFQ publication Word template path. The language-specific Templates folder under
 * the install path is used if it holds an "RFQPublication" file with a .dotx or .dot extension;
 * otherwise the general Templates folder is used. The extension is then chosen in order, .dotx
 * first and then .dot, and the out parameter reports the matching document extension.
 */
using System;
using System.IO;
using System.Linq;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
    public static class RFQWordDocumentUtils
    {
        public static object GetRfqTemplateFilePath(out string outputExtension)
        {
            return GetTemplateExtensionAndAddToPath(GetRfqTemplatePathAndNameWithoutExtension(LanguageUtility.GetLanguageInfo(AppConfiguration.Instance.Language), "dotx", "dot"), out outputExtension, Tuple.Create("dotx", "docx"), Tuple.Create("dot", "doc"));
        }

        private static string GetTemplateExtensionAndAddToPath(string path, out string outputExtension, params Tuple<string, string>[] possibleExtensions)
        {
            string extension = GetRfqTemplateExtension(path, out outputExtension, possibleExtensions);

            return path + "." + extension;
        }

        /// <summary>
        /// Tries each pair in order and returns the first template extension whose file exists. For
        /// example, if only RFQPublication.dot exists, it returns "dot" with output "doc".
        /// </summary>
        private static string GetRfqTemplateExtension(string templatePathAndName, out string outputExtension, params Tuple<string, string>[] possibleExtensions)
        {
            foreach (Tuple<string, string> extensionTupple in possibleExtensions)
            {
                string extension = extensionTupple.Item1;
                var combined = templatePathAndName + "." + extension;
                if (File.Exists(combined))
                {
                    outputExtension = extensionTupple.Item2;
                    return extension;
                }
            }

            // When neither file exists, it falls back to dot/doc without checking.
            outputExtension = "doc";
            return "dot";
        }

        private static string GetRfqTemplatePathAndNameWithoutExtension(LanguageUtility.LanguageInfo languageInfo = null, params string[] possibleExtensions)
        {
            // With no language information, the general Templates folder is used directly.
            if (languageInfo != null)
            {
                string languageExportTemplate = AppConfiguration.Instance.InstallPath + languageInfo.Id + "\\Templates\\" + "RFQPublication";
                if (FileExists(languageExportTemplate, possibleExtensions))
                {
                    return languageExportTemplate;
                }
            }

            return AppConfiguration.Instance.InstallPath + "Templates\\" + "RFQPublication";
        }

        private static bool FileExists(string pathAndName, params string[] possibleExtensions)
        {
            return possibleExtensions.Any(extension => File.Exists(pathAndName + "." + extension));
        }
    }

}
