namespace TalvoNix.UserInterface {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PreviewLocalizationRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PreviewLocalizationRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalvoNix.UserInterface.PreviewLocalizationRes", typeof(PreviewLocalizationRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string PreviewStringId_BarText_MainMenu {
            get {
                return ResourceManager.GetString("PreviewStringId_BarText_MainMenu", resourceCulture);
            }
        }
        
        public static string PreviewStringId_BarText_StatusBar {
            get {
                return ResourceManager.GetString("PreviewStringId_BarText_StatusBar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_BarText_Toolbar {
            get {
                return ResourceManager.GetString("PreviewStringId_BarText_Toolbar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Button_Apply {
            get {
                return ResourceManager.GetString("PreviewStringId_Button_Apply", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Button_Cancel {
            get {
                return ResourceManager.GetString("PreviewStringId_Button_Cancel", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Button_Help {
            get {
                return ResourceManager.GetString("PreviewStringId_Button_Help", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Button_Ok {
            get {
                return ResourceManager.GetString("PreviewStringId_Button_Ok", resourceCulture);
            }
        }
        
        public static string PreviewStringId_EMail_From {
            get {
                return ResourceManager.GetString("PreviewStringId_EMail_From", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmationDoesNotMatchForm_Msg {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmationDoesNotMatchForm_Msg", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Name {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Name", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Note {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmOpenPasswordForm_Note", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Name {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Name", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Note {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ConfirmPermissionsPasswordForm_Note", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlCharacterSet {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlCharacterSet", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlEmbedImagesInHTML {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlEmbedImagesInHTML", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlExportMode_DifferentFiles {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlExportMode_DifferentFiles", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlExportMode_SingleFile {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlExportMode_SingleFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlExportMode_SingleFilePageByPage {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlExportMode_SingleFilePageByPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlExportWatermarks {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlExportWatermarks", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlPageBorderColor {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlPageBorderColor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlPageBorderWidth {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlPageBorderWidth", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlRemoveSecondarySymbols {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlRemoveSecondarySymbols", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlTableLayout {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlTableLayout", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_HtmlTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_HtmlTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageExportMode_DifferentFiles {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageExportMode_DifferentFiles", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageExportMode_SingleFile {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageExportMode_SingleFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageExportMode_SingleFilePageByPage {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageExportMode_SingleFilePageByPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageFormat {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageFormat", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImagePageBorderColor {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImagePageBorderColor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImagePageBorderWidth {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImagePageBorderWidth", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImagePageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImagePageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_ImageResolution {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_ImageResolution", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_NativeFormatCompressed {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_NativeFormatCompressed", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfACompatibility {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfACompatibility", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfChangingPermissions_AnyExceptExtractingPages {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfChangingPermissions_AnyExceptExtractingPages", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfChangingPermissions_CommentingFillingSigning {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfChangingPermissions_CommentingFillingSigning", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfChangingPermissions_FillingSigning {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfChangingPermissions_FillingSigning", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfChangingPermissions_InsertingDeletingRotating {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfChangingPermissions_InsertingDeletingRotating", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfChangingPermissions_None {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfChangingPermissions_None", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfCompressed {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfCompressed", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfConvertImagesToJpeg {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfConvertImagesToJpeg", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfDocumentApplication {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfDocumentApplication", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfDocumentAuthor {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfDocumentAuthor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfDocumentKeywords {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfDocumentKeywords", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfDocumentSubject {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfDocumentSubject", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfDocumentTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfDocumentTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality_High {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality_High", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality_Highest {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality_Highest", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality_Low {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality_Low", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality_Lowest {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality_Lowest", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfImageQuality_Medium {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfImageQuality_Medium", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfNeverEmbeddedFonts {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfNeverEmbeddedFonts", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPasswordSecurityOptions {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPasswordSecurityOptions", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPasswordSecurityOptions_DocumentOpenPassword {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPasswordSecurityOptions_DocumentOpenPassword" +
                        "", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPasswordSecurityOptions_None {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPasswordSecurityOptions_None", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPasswordSecurityOptions_Permissions {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPasswordSecurityOptions_Permissions", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPrintingPermissions_HighResolution {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPrintingPermissions_HighResolution", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPrintingPermissions_LowResolution {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPrintingPermissions_LowResolution", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfPrintingPermissions_None {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfPrintingPermissions_None", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfShowPrintDialogOnOpen {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfShowPrintDialogOnOpen", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignature_EmptyCertificate {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignature_EmptyCertificate", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignature_Issuer {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignature_Issuer", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignature_ValidRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignature_ValidRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions_Certificate {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions_Certificate", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions_ContactInfo {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions_ContactInfo", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions_Location {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions_Location", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions_None {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions_None", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_PdfSignatureOptions_Reason {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_PdfSignatureOptions_Reason", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_RtfExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_RtfExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_RtfExportMode_SingleFile {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_RtfExportMode_SingleFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_RtfExportMode_SingleFilePageByPage {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_RtfExportMode_SingleFilePageByPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_RtfExportWatermarks {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_RtfExportWatermarks", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_RtfPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_RtfPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextEncoding {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextEncoding", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextExportMode_Text {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextExportMode_Text", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextExportMode_Value {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextExportMode_Value", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextQuoteStringsWithSeparators {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextQuoteStringsWithSeparators", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextSeparator {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextSeparator", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_TextSeparator_TabAlias {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_TextSeparator_TabAlias", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsExportHyperlinks {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsExportHyperlinks", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsExportMode_DifferentFiles {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsExportMode_DifferentFiles", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsExportMode_SingleFile {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsExportMode_SingleFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsRawDataMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsRawDataMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsSheetName {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsSheetName", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsShowGridLines {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsShowGridLines", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsUseNativeFormat {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsUseNativeFormat", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsxExportMode {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsxExportMode", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsxExportMode_DifferentFiles {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsxExportMode_DifferentFiles", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsxExportMode_SingleFile {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsxExportMode_SingleFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsxExportMode_SingleFilePageByPage {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsxExportMode_SingleFilePageByPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XlsxPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XlsxPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression_Fast {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression_Fast", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression_Maximum {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression_Maximum", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression_Normal {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression_Normal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression_NotCompressed {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression_NotCompressed", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsCompression_SuperFast {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsCompression_SuperFast", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentCategory {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentCategory", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentCreator {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentCreator", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentDescription {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentDescription", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentKeywords {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentKeywords", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentSubject {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentSubject", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsDocumentVersion {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsDocumentVersion", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOption_XpsPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOption_XpsPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionCsv {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionCsv", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionHtml {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionHtml", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionImage {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionImage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionMht {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionMht", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionNativeOptions {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionNativeOptions", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionPdf {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionPdf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionRtf {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionRtf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionTxt {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionTxt", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionXls {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionXls", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionXlsx {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionXlsx", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ExportOptionsForm_CaptionXps {
            get {
                return ResourceManager.GetString("PreviewStringId_ExportOptionsForm_CaptionXps", resourceCulture);
            }
        }
        
        public static string PreviewStringId_FolderBrowseDlg_ExportDirectory {
            get {
                return ResourceManager.GetString("PreviewStringId_FolderBrowseDlg_ExportDirectory", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_BottomMargin {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_BottomMargin", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_Inch {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_Inch", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_LeftMargin {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_LeftMargin", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_Millimeter {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_Millimeter", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_RightMargin {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_RightMargin", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Margin_TopMargin {
            get {
                return ResourceManager.GetString("PreviewStringId_Margin_TopMargin", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_BackgrColor {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_BackgrColor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Background {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Background", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Copy {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Copy", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_CsvDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_CsvDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Exit {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Exit", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Export {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Export", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_File {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_File", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_GraphicDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_GraphicDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_HtmDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_HtmDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_MhtDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_MhtDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_PageLayout {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_PageLayout", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_PageSetup {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_PageSetup", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_PdfDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_PdfDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Print {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Print", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_PrintDirect {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_PrintDirect", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_PrintSelection {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_PrintSelection", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_RtfDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_RtfDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Send {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Send", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_TxtDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_TxtDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_View {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_View", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ViewContinuous {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ViewContinuous", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ViewFacing {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ViewFacing", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ViewStatusbar {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ViewStatusbar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ViewToolbar {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ViewToolbar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_Watermark {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_Watermark", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_XlsDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_XlsDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_XlsxDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_XlsxDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ZoomPageWidth {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ZoomPageWidth", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ZoomTextWidth {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ZoomTextWidth", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ZoomTwoPages {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ZoomTwoPages", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MenuItem_ZoomWholePage {
            get {
                return ResourceManager.GetString("PreviewStringId_MenuItem_ZoomWholePage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_MPForm_Lbl_Pages {
            get {
                return ResourceManager.GetString("PreviewStringId_MPForm_Lbl_Pages", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_BigBitmapToCreate {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_BigBitmapToCreate", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_BigFileToCreate {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_BigFileToCreate", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_BigFileToCreateJPEG {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_BigFileToCreateJPEG", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_CannotAccessFile {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_CannotAccessFile", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_CannotLoadDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_CannotLoadDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_CantFitBarcodeToControlBounds {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_CantFitBarcodeToControlBounds", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_CreatingDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_CreatingDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_CustomDrawWarning {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_CustomDrawWarning", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_EmptyDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_EmptyDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_ErrorTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_ErrorTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_ExportingDocument {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_ExportingDocument", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_FileAlreadyExists {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_FileAlreadyExists", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_FileDoesNotContainValidXml {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_FileDoesNotContainValidXml", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_FileDoesNotHavePrnxExtention {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_FileDoesNotHavePrnxExtention", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_FileReadOnly {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_FileReadOnly", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_FontInvalidNumber {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_FontInvalidNumber", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_GoToNonExistentPage {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_GoToNonExistentPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_IncorrectPageRange {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_IncorrectPageRange", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_IncorrectZoomFactor {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_IncorrectZoomFactor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvalidatePath {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvalidatePath", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvalidBarcodeData {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvalidBarcodeData", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvalidBarcodeText {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvalidBarcodeText", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvalidBarcodeTextFormat {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvalidBarcodeTextFormat", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvalidMeasurement {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvalidMeasurement", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_InvPropName {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_InvPropName", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_NeedPrinter {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_NeedPrinter", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_NoDifferentFilesInStream {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_NoDifferentFilesInStream", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_NoParameters {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_NoParameters", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_NotSupportedFont {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_NotSupportedFont", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_OpenFileQuestion {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_OpenFileQuestion", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_OpenFileQuestionCaption {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_OpenFileQuestionCaption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_PageMarginsWarning {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_PageMarginsWarning", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_PathTooLong {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_PathTooLong", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_SeparatorCannotBeEmptyString {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_SeparatorCannotBeEmptyString", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_UnavailableNetPrinter {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_UnavailableNetPrinter", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_WrongPageSettings {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_WrongPageSettings", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_WrongPrinter {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_WrongPrinter", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_WrongPrinting {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_WrongPrinting", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_XlsMoreThanMaxColumns {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_XlsMoreThanMaxColumns", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_XlsMoreThanMaxRows {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_XlsMoreThanMaxRows", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_XlsxMoreThanMaxColumns {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_XlsxMoreThanMaxColumns", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Msg_XlsxMoreThanMaxRows {
            get {
                return ResourceManager.GetString("PreviewStringId_Msg_XlsxMoreThanMaxRows", resourceCulture);
            }
        }
        
        public static string PreviewStringId_NetworkPrinterFormat {
            get {
                return ResourceManager.GetString("PreviewStringId_NetworkPrinterFormat", resourceCulture);
            }
        }
        
        public static string PreviewStringId_NoneString {
            get {
                return ResourceManager.GetString("PreviewStringId_NoneString", resourceCulture);
            }
        }
        
        public static string PreviewStringId_OpenFileDialog_Filter {
            get {
                return ResourceManager.GetString("PreviewStringId_OpenFileDialog_Filter", resourceCulture);
            }
        }
        
        public static string PreviewStringId_OpenFileDialog_Title {
            get {
                return ResourceManager.GetString("PreviewStringId_OpenFileDialog_Title", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageDate {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageDate", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageNumber {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageNumber", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageNumberOfTotal {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageNumberOfTotal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageTime {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageTime", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageTotal {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageTotal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PageInfo_PageUserName {
            get {
                return ResourceManager.GetString("PreviewStringId_PageInfo_PageUserName", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ParameterLookUpSettingsNoLookUp {
            get {
                return ResourceManager.GetString("PreviewStringId_ParameterLookUpSettingsNoLookUp", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ParametersRequest_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_ParametersRequest_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ParametersRequest_Reset {
            get {
                return ResourceManager.GetString("PreviewStringId_ParametersRequest_Reset", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ParametersRequest_Submit {
            get {
                return ResourceManager.GetString("PreviewStringId_ParametersRequest_Submit", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PreviewForm_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_PreviewForm_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Busy {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Busy", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_DoorOpen {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_DoorOpen", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_DriverUpdateNeeded {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_DriverUpdateNeeded", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Error {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Error", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Initializing {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Initializing", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_IOActive {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_IOActive", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_ManualFeed {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_ManualFeed", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_NotAvailable {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_NotAvailable", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_NoToner {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_NoToner", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Offline {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Offline", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_OutOfMemory {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_OutOfMemory", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_OutputBinFull {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_OutputBinFull", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PagePunt {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PagePunt", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PaperJam {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PaperJam", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PaperOut {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PaperOut", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PaperProblem {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PaperProblem", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Paused {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Paused", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PendingDeletion {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PendingDeletion", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_PowerSave {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_PowerSave", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Printing {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Printing", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Processing {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Processing", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Ready {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Ready", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_ServerOffline {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_ServerOffline", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_ServerUnknown {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_ServerUnknown", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_TonerLow {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_TonerLow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_UserIntervention {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_UserIntervention", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_Waiting {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_Waiting", resourceCulture);
            }
        }
        
        public static string PreviewStringId_PrinterStatus_WarmingUp {
            get {
                return ResourceManager.GetString("PreviewStringId_PrinterStatus_WarmingUp", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ClosePreview_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ClosePreview_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ClosePreview_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ClosePreview_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ClosePreview_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ClosePreview_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Customize_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Customize_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Customize_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Customize_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Customize_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Customize_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_DocumentMap_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_DocumentMap_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_DocumentMap_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_DocumentMap_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_DocumentMap_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_DocumentMap_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_EditPageHF_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_EditPageHF_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_EditPageHF_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_EditPageHF_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_EditPageHF_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_EditPageHF_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportCsv_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportCsv_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportCsv_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportCsv_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportCsv_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportCsv_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportCsv_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportCsv_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportFile_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportFile_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportFile_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportFile_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportFile_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportFile_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportGraphic_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportGraphic_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportGraphic_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportGraphic_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportGraphic_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportGraphic_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportGraphic_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportGraphic_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportHtm_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportHtm_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportHtm_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportHtm_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportHtm_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportHtm_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportHtm_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportHtm_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportMht_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportMht_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportMht_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportMht_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportMht_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportMht_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportMht_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportMht_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportPdf_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportPdf_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportPdf_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportPdf_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportPdf_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportPdf_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportPdf_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportPdf_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportRtf_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportRtf_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportRtf_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportRtf_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportRtf_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportRtf_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportRtf_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportRtf_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportTxt_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportTxt_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportTxt_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportTxt_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportTxt_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportTxt_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportTxt_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportTxt_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXls_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXls_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXls_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXls_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXls_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXls_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXls_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXls_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXlsx_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXlsx_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXlsx_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXlsx_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXlsx_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXlsx_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXlsx_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXlsx_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXps_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXps_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ExportXps_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ExportXps_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_FillBackground_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_FillBackground_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_FillBackground_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_FillBackground_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_FillBackground_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_FillBackground_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Find_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Find_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Find_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Find_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Find_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Find_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMargins_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMargins_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsModerate_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsModerate_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsModerate_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsModerate_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNarrow_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNarrow_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNarrow_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNarrow_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNormal_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNormal_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNormal_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsNormal_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsWide_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsWide_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageMarginsWide_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageMarginsWide_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageOrientationLandscape_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageOrientationLandscape_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageOrientationLandscape_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageOrientationLandscape_Description" +
                        "", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageOrientationPortrait_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageOrientationPortrait_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PageOrientationPortrait_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PageOrientationPortrait_Description" +
                        "", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_GalleryItem_PaperSize_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_GalleryItem_PaperSize_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_HandTool_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_HandTool_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_HandTool_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_HandTool_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_HandTool_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_HandTool_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Magnifier_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Magnifier_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Magnifier_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Magnifier_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Magnifier_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Magnifier_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_MultiplePages_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_MultiplePages_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_MultiplePages_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_MultiplePages_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_MultiplePages_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_MultiplePages_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Open_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Open_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Open_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Open_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Open_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Open_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Background {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Background", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Close {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Close", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Document {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Document", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Export {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Export", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Navigation {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Navigation", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_PageSetup {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_PageSetup", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_PageSetup_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_PageSetup_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_PageSetup_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_PageSetup_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Print {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Print", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageGroup_Zoom {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageGroup_Zoom", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageMargins_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageMargins_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageMargins_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageMargins_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageMargins_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageMargins_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageOrientation_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageOrientation_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageOrientation_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageOrientation_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageOrientation_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageOrientation_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageSetup_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageSetup_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageSetup_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageSetup_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageSetup_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageSetup_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PageText {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PageText", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PaperSize_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PaperSize_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PaperSize_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PaperSize_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PaperSize_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PaperSize_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Parameters_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Parameters_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Parameters_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Parameters_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Parameters_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Parameters_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Pointer_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Pointer_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Pointer_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Pointer_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Pointer_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Pointer_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Print_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Print_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Print_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Print_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Print_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Print_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PrintDirect_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PrintDirect_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PrintDirect_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PrintDirect_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_PrintDirect_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_PrintDirect_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Save_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Save_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Save_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Save_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Save_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Save_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Scale_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Scale_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Scale_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Scale_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Scale_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Scale_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendCsv_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendCsv_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendCsv_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendCsv_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendCsv_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendCsv_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendCsv_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendCsv_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendFile_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendFile_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendFile_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendFile_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendFile_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendFile_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendGraphic_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendGraphic_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendGraphic_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendGraphic_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendGraphic_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendGraphic_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendGraphic_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendGraphic_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendMht_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendMht_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendMht_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendMht_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendMht_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendMht_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendMht_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendMht_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendPdf_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendPdf_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendPdf_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendPdf_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendPdf_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendPdf_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendPdf_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendPdf_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendRtf_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendRtf_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendRtf_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendRtf_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendRtf_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendRtf_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendRtf_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendRtf_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendTxt_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendTxt_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendTxt_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendTxt_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendTxt_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendTxt_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendTxt_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendTxt_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXls_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXls_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXls_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXls_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXls_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXls_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXls_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXls_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXlsx_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXlsx_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXlsx_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXlsx_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXlsx_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXlsx_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXlsx_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXlsx_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXps_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXps_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_SendXps_Description {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_SendXps_Description", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowFirstPage_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowFirstPage_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowFirstPage_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowFirstPage_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowFirstPage_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowFirstPage_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowLastPage_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowLastPage_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowLastPage_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowLastPage_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowLastPage_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowLastPage_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowNextPage_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowNextPage_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowNextPage_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowNextPage_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowNextPage_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowNextPage_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowPrevPage_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowPrevPage_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowPrevPage_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowPrevPage_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ShowPrevPage_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ShowPrevPage_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Thumbnails_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Thumbnails_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Thumbnails_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Thumbnails_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Thumbnails_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Thumbnails_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Watermark_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Watermark_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Watermark_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Watermark_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Watermark_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Watermark_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Zoom_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Zoom_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Zoom_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Zoom_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_Zoom_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_Zoom_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomExact_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomExact_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomIn_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomIn_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomIn_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomIn_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomIn_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomIn_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomOut_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomOut_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomOut_STipContent {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomOut_STipContent", resourceCulture);
            }
        }
        
        public static string PreviewStringId_RibbonPreview_ZoomOut_STipTitle {
            get {
                return ResourceManager.GetString("PreviewStringId_RibbonPreview_ZoomOut_STipTitle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterBmp {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterBmp", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterCsv {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterCsv", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterEmf {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterEmf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterGif {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterGif", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterHtm {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterHtm", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterJpeg {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterJpeg", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterMht {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterMht", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterNativeFormat {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterNativeFormat", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterPdf {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterPdf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterPng {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterPng", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterRtf {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterRtf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterTiff {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterTiff", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterTxt {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterTxt", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterWmf {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterWmf", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterXls {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterXls", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterXlsx {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterXlsx", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_FilterXps {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_FilterXps", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SaveDlg_Title {
            get {
                return ResourceManager.GetString("PreviewStringId_SaveDlg_Title", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_PageInfo {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_PageInfo", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_PageNone {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_PageNone", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_PageOfPages {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_PageOfPages", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_PageOfPagesHint {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_PageOfPagesHint", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_TTip_Stop {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_TTip_Stop", resourceCulture);
            }
        }
        
        public static string PreviewStringId_SB_ZoomFactor {
            get {
                return ResourceManager.GetString("PreviewStringId_SB_ZoomFactor", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScalePopup_AdjustTo {
            get {
                return ResourceManager.GetString("PreviewStringId_ScalePopup_AdjustTo", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScalePopup_FitTo {
            get {
                return ResourceManager.GetString("PreviewStringId_ScalePopup_FitTo", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScalePopup_GroupText {
            get {
                return ResourceManager.GetString("PreviewStringId_ScalePopup_GroupText", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScalePopup_NormalSize {
            get {
                return ResourceManager.GetString("PreviewStringId_ScalePopup_NormalSize", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScalePopup_PagesWide {
            get {
                return ResourceManager.GetString("PreviewStringId_ScalePopup_PagesWide", resourceCulture);
            }
        }
        
        public static string PreviewStringId_ScrollingInfo_Page {
            get {
                return ResourceManager.GetString("PreviewStringId_ScrollingInfo_Page", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Arrow {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Arrow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_BackslantLine {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_BackslantLine", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_BottomArrow {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_BottomArrow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Brace {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Brace", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Bracket {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Bracket", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Cross {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Cross", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_EightPointStar {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_EightPointStar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Ellipse {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Ellipse", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_FivePointStar {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_FivePointStar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_FourPointStar {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_FourPointStar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Hexagon {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Hexagon", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_HorizontalLine {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_HorizontalLine", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_LeftArrow {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_LeftArrow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Line {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Line", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Octagon {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Octagon", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Pentagon {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Pentagon", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Polygon {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Polygon", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Rectangle {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Rectangle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_RightArrow {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_RightArrow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_SixPointStar {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_SixPointStar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_SlantLine {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_SlantLine", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Square {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Square", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Star {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Star", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_ThreePointStar {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_ThreePointStar", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_TopArrow {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_TopArrow", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_Triangle {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_Triangle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_Shapes_VerticalLine {
            get {
                return ResourceManager.GetString("PreviewStringId_Shapes_VerticalLine", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Backgr {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Backgr", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Close {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Close", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Customize {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Customize", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_EditPageHF {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_EditPageHF", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Export {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Export", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_FirstPage {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_FirstPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_HandTool {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_HandTool", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_LastPage {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_LastPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Magnifier {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Magnifier", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Map {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Map", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_MultiplePages {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_MultiplePages", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_NextPage {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_NextPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Open {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Open", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_PageSetup {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_PageSetup", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Parameters {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Parameters", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_PreviousPage {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_PreviousPage", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Print {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Print", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_PrintDirect {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_PrintDirect", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Save {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Save", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Scale {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Scale", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Search {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Search", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Send {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Send", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Thumbnails {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Thumbnails", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Watermark {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Watermark", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_Zoom {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_Zoom", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_ZoomIn {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_ZoomIn", resourceCulture);
            }
        }
        
        public static string PreviewStringId_TB_TTip_ZoomOut {
            get {
                return ResourceManager.GetString("PreviewStringId_TB_TTip_ZoomOut", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WaitForm_Caption {
            get {
                return ResourceManager.GetString("PreviewStringId_WaitForm_Caption", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WatermarkTypePicture {
            get {
                return ResourceManager.GetString("PreviewStringId_WatermarkTypePicture", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WatermarkTypeText {
            get {
                return ResourceManager.GetString("PreviewStringId_WatermarkTypeText", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Direction_BackwardDiagonal {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Direction_BackwardDiagonal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Direction_ForwardDiagonal {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Direction_ForwardDiagonal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Direction_Horizontal {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Direction_Horizontal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Direction_Vertical {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Direction_Vertical", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_HorzAlign_Center {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_HorzAlign_Center", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_HorzAlign_Left {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_HorzAlign_Left", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_HorzAlign_Right {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_HorzAlign_Right", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_ImageClip {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_ImageClip", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_ImageStretch {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_ImageStretch", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_ImageZoom {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_ImageZoom", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_PictureDlg_Title {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_PictureDlg_Title", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_VertAlign_Bottom {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_VertAlign_Bottom", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_VertAlign_Middle {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_VertAlign_Middle", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_VertAlign_Top {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_VertAlign_Top", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Asap {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Asap", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Confidential {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Confidential", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Copy {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Copy", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_DoNotCopy {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_DoNotCopy", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Draft {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Draft", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Evaluation {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Evaluation", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Original {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Original", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Personal {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Personal", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Sample {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Sample", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_TopSecret {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_TopSecret", resourceCulture);
            }
        }
        
        public static string PreviewStringId_WMForm_Watermark_Urgent {
            get {
                return ResourceManager.GetString("PreviewStringId_WMForm_Watermark_Urgent", resourceCulture);
            }
        }
    }
}
