// Stand-in for DevExpress XtraPrinting localization: the preview's strings come from the active
// localizer (the program sets its own); the ids are those the program's localizer names.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        BarText_MainMenu, BarText_StatusBar, BarText_Toolbar, EMail_From, ExportOption_HtmlCharacterSet,
        ExportOption_HtmlExportMode, ExportOption_HtmlExportMode_DifferentFiles,
        ExportOption_HtmlExportMode_SingleFile, ExportOption_HtmlExportMode_SingleFilePageByPage,
        ExportOption_HtmlPageBorderColor, ExportOption_HtmlPageBorderWidth, ExportOption_HtmlPageRange,
        ExportOption_HtmlRemoveSecondarySymbols, ExportOption_HtmlTitle, ExportOption_ImageExportMode,
        ExportOption_ImageExportMode_DifferentFiles, ExportOption_ImageExportMode_SingleFile,
        ExportOption_ImageExportMode_SingleFilePageByPage, ExportOption_ImageFormat,
        ExportOption_ImagePageBorderColor, ExportOption_ImagePageBorderWidth, ExportOption_ImagePageRange,
        ExportOption_ImageResolution, ExportOption_NativeFormatCompressed, ExportOption_PdfCompressed,
        ExportOption_PdfDocumentApplication, ExportOption_PdfDocumentAuthor, ExportOption_PdfDocumentKeywords,
        ExportOption_PdfDocumentSubject, ExportOption_PdfDocumentTitle, ExportOption_PdfImageQuality,
        ExportOption_PdfImageQuality_High, ExportOption_PdfImageQuality_Highest,
        ExportOption_PdfImageQuality_Low, ExportOption_PdfImageQuality_Lowest,
        ExportOption_PdfImageQuality_Medium, ExportOption_PdfNeverEmbeddedFonts, ExportOption_PdfPageRange,
        ExportOption_PdfShowPrintDialogOnOpen, ExportOption_RtfExportMode,
        ExportOption_RtfExportMode_SingleFile, ExportOption_RtfExportMode_SingleFilePageByPage,
        ExportOption_RtfExportWatermarks, ExportOption_RtfPageRange, ExportOption_TextEncoding,
        ExportOption_TextQuoteStringsWithSeparators, ExportOption_TextSeparator,
        ExportOption_TextSeparator_TabAlias, ExportOption_XlsSheetName, ExportOption_XlsShowGridLines,
        ExportOption_XlsUseNativeFormat, ExportOptionsForm_CaptionCsv, ExportOptionsForm_CaptionHtml,
        ExportOptionsForm_CaptionImage, ExportOptionsForm_CaptionMht, ExportOptionsForm_CaptionNativeOptions,
        ExportOptionsForm_CaptionPdf, ExportOptionsForm_CaptionRtf, ExportOptionsForm_CaptionTxt,
        ExportOptionsForm_CaptionXls, FolderBrowseDlg_ExportDirectory, MF_Pages, Margin_BottomMargin,
        Margin_Inch, Margin_LeftMargin, Margin_Millimeter, Margin_RightMargin, Margin_TopMargin,
        MenuBackgrColor, MenuBackground, MenuCsvDocument, MenuExit, MenuExport, MenuFile, MenuGraphicDocument,
        MenuHtmDocument, MenuMhtDocument, MenuPageLayout, MenuPageSetup, MenuPdfDocument, MenuPrint,
        MenuPrintDirect, MenuRtfDocument, MenuSend, MenuTxtDocument, MenuView, MenuViewContinuous,
        MenuViewFacing, MenuViewStatusbar, MenuViewToolbar, MenuWatermark, MenuXlsDocumnet, MenuXlsxDocument,
        MenuZoomPageWidth, MenuZoomTextWidth, MenuZoomTwoPages, MenuZoomWholePage, Msg_BigBitmapToCreate,
        Msg_BigFileToCreateJPEG, Msg_CannotAccessFile, Msg_CantFitBarcodeToControlBounds,
        Msg_CreatingDocument, Msg_CustomDrawWarning, Msg_EmptyDocument, Msg_FileReadOnly,
        Msg_FontInvalidNumber, Msg_IncorrectPageRange, Msg_IncorrectZoomFactor, Msg_InvalidBarcodeText,
        Msg_InvalidBarcodeTextFormat, Msg_InvalidMeasurement, Msg_NeedPrinter, Msg_NoDifferentFilesInStream,
        Msg_NotSupportedFont, Msg_OpenFileQuestion, Msg_OpenFileQuestionCaption, Msg_PageMarginsWarning,
        Msg_SearchDialogFinishedSearching, Msg_SearchDialogReady, Msg_SearchDialogTotalFound,
        Msg_UnavailableNetPrinter, Msg_WrongPageSettings, Msg_WrongPrinter, Msg_WrongPrinting,
        Msg_XlsMoreThanMaxColumns, Msg_XlsMoreThanMaxRows, OpenFileDialog_Filter, OpenFileDialog_Title,
        PF_Caption, PageInfo_PageDate, PageInfo_PageNumber, PageInfo_PageNumberOfTotal, PageInfo_PageTime,
        PageInfo_PageUserName, RibbonPreview_ClosePreview_Caption, RibbonPreview_ClosePreview_STipContent,
        RibbonPreview_ClosePreview_STipTitle, RibbonPreview_Customize_Caption,
        RibbonPreview_Customize_STipContent, RibbonPreview_Customize_STipTitle,
        RibbonPreview_DocumentMap_Caption, RibbonPreview_DocumentMap_STipContent,
        RibbonPreview_DocumentMap_STipTitle, RibbonPreview_EditPageHF_Caption,
        RibbonPreview_EditPageHF_STipContent, RibbonPreview_EditPageHF_STipTitle,
        RibbonPreview_ExportCsv_Caption, RibbonPreview_ExportCsv_Description,
        RibbonPreview_ExportCsv_STipContent, RibbonPreview_ExportCsv_STipTitle,
        RibbonPreview_ExportFile_Caption, RibbonPreview_ExportFile_STipContent,
        RibbonPreview_ExportFile_STipTitle, RibbonPreview_ExportGraphic_Caption,
        RibbonPreview_ExportGraphic_Description, RibbonPreview_ExportGraphic_STipContent,
        RibbonPreview_ExportGraphic_STipTitle, RibbonPreview_ExportHtm_Caption,
        RibbonPreview_ExportHtm_Description, RibbonPreview_ExportHtm_STipContent,
        RibbonPreview_ExportHtm_STipTitle, RibbonPreview_ExportMht_Caption,
        RibbonPreview_ExportMht_Description, RibbonPreview_ExportMht_STipContent,
        RibbonPreview_ExportMht_STipTitle, RibbonPreview_ExportPdf_Caption,
        RibbonPreview_ExportPdf_Description, RibbonPreview_ExportPdf_STipContent,
        RibbonPreview_ExportPdf_STipTitle, RibbonPreview_ExportRtf_Caption,
        RibbonPreview_ExportRtf_Description, RibbonPreview_ExportRtf_STipContent,
        RibbonPreview_ExportRtf_STipTitle, RibbonPreview_ExportTxt_Caption,
        RibbonPreview_ExportTxt_Description, RibbonPreview_ExportTxt_STipContent,
        RibbonPreview_ExportTxt_STipTitle, RibbonPreview_ExportXls_Caption,
        RibbonPreview_ExportXls_Description, RibbonPreview_ExportXls_STipContent,
        RibbonPreview_ExportXls_STipTitle, RibbonPreview_FillBackground_Caption,
        RibbonPreview_FillBackground_STipContent, RibbonPreview_FillBackground_STipTitle,
        RibbonPreview_Find_Caption, RibbonPreview_Find_STipContent, RibbonPreview_Find_STipTitle,
        RibbonPreview_GalleryItem_PageMarginsModerate_Caption,
        RibbonPreview_GalleryItem_PageMarginsModerate_Description,
        RibbonPreview_GalleryItem_PageMarginsNarrow_Caption,
        RibbonPreview_GalleryItem_PageMarginsNarrow_Description,
        RibbonPreview_GalleryItem_PageMarginsNormal_Caption,
        RibbonPreview_GalleryItem_PageMarginsNormal_Description,
        RibbonPreview_GalleryItem_PageMarginsWide_Caption,
        RibbonPreview_GalleryItem_PageMarginsWide_Description,
        RibbonPreview_GalleryItem_PageMargins_Description,
        RibbonPreview_GalleryItem_PageOrientationLandscape_Caption,
        RibbonPreview_GalleryItem_PageOrientationLandscape_Description,
        RibbonPreview_GalleryItem_PageOrientationPortrait_Caption,
        RibbonPreview_GalleryItem_PageOrientationPortrait_Description,
        RibbonPreview_GalleryItem_PaperSize_Description, RibbonPreview_HandTool_Caption,
        RibbonPreview_HandTool_STipContent, RibbonPreview_HandTool_STipTitle, RibbonPreview_Magnifier_Caption,
        RibbonPreview_Magnifier_STipContent, RibbonPreview_Magnifier_STipTitle,
        RibbonPreview_MultiplePages_Caption, RibbonPreview_MultiplePages_STipContent,
        RibbonPreview_MultiplePages_STipTitle, RibbonPreview_Open_Caption, RibbonPreview_Open_STipContent,
        RibbonPreview_Open_STipTitle, RibbonPreview_PageGroup_Background, RibbonPreview_PageGroup_Document,
        RibbonPreview_PageGroup_Export, RibbonPreview_PageGroup_Navigation, RibbonPreview_PageGroup_PageSetup,
        RibbonPreview_PageGroup_PageSetup_STipContent, RibbonPreview_PageGroup_PageSetup_STipTitle,
        RibbonPreview_PageGroup_Print, RibbonPreview_PageGroup_Zoom, RibbonPreview_PageMargins_Caption,
        RibbonPreview_PageMargins_STipContent, RibbonPreview_PageMargins_STipTitle,
        RibbonPreview_PageOrientation_Caption, RibbonPreview_PageOrientation_STipContent,
        RibbonPreview_PageOrientation_STipTitle, RibbonPreview_PageSetup_Caption,
        RibbonPreview_PageSetup_STipContent, RibbonPreview_PageSetup_STipTitle, RibbonPreview_PageText,
        RibbonPreview_PaperSize_Caption, RibbonPreview_PaperSize_STipContent,
        RibbonPreview_PaperSize_STipTitle, RibbonPreview_Parameters_Caption,
        RibbonPreview_Parameters_STipContent, RibbonPreview_Parameters_STipTitle,
        RibbonPreview_Pointer_Caption, RibbonPreview_Pointer_STipContent, RibbonPreview_Pointer_STipTitle,
        RibbonPreview_PrintDirect_Caption, RibbonPreview_PrintDirect_STipContent,
        RibbonPreview_PrintDirect_STipTitle, RibbonPreview_Print_Caption, RibbonPreview_Print_STipContent,
        RibbonPreview_Print_STipTitle, RibbonPreview_Save_Caption, RibbonPreview_Save_STipContent,
        RibbonPreview_Save_STipTitle, RibbonPreview_Scale_Caption, RibbonPreview_Scale_STipContent,
        RibbonPreview_Scale_STipTitle, RibbonPreview_SendCsv_Caption, RibbonPreview_SendCsv_Description,
        RibbonPreview_SendCsv_STipContent, RibbonPreview_SendCsv_STipTitle, RibbonPreview_SendFile_Caption,
        RibbonPreview_SendFile_STipContent, RibbonPreview_SendFile_STipTitle,
        RibbonPreview_SendGraphic_Caption, RibbonPreview_SendGraphic_Description,
        RibbonPreview_SendGraphic_STipContent, RibbonPreview_SendGraphic_STipTitle,
        RibbonPreview_SendMht_Caption, RibbonPreview_SendMht_Description, RibbonPreview_SendMht_STipContent,
        RibbonPreview_SendMht_STipTitle, RibbonPreview_SendPdf_Caption, RibbonPreview_SendPdf_Description,
        RibbonPreview_SendPdf_STipContent, RibbonPreview_SendPdf_STipTitle, RibbonPreview_SendRtf_Caption,
        RibbonPreview_SendRtf_Description, RibbonPreview_SendRtf_STipContent, RibbonPreview_SendRtf_STipTitle,
        RibbonPreview_SendTxt_Caption, RibbonPreview_SendTxt_Description, RibbonPreview_SendTxt_STipContent,
        RibbonPreview_SendTxt_STipTitle, RibbonPreview_SendXls_Caption, RibbonPreview_SendXls_Description,
        RibbonPreview_SendXls_STipContent, RibbonPreview_SendXls_STipTitle,
        RibbonPreview_ShowFirstPage_Caption, RibbonPreview_ShowFirstPage_STipContent,
        RibbonPreview_ShowFirstPage_STipTitle, RibbonPreview_ShowLastPage_Caption,
        RibbonPreview_ShowLastPage_STipContent, RibbonPreview_ShowLastPage_STipTitle,
        RibbonPreview_ShowNextPage_Caption, RibbonPreview_ShowNextPage_STipContent,
        RibbonPreview_ShowNextPage_STipTitle, RibbonPreview_ShowPrevPage_Caption,
        RibbonPreview_ShowPrevPage_STipContent, RibbonPreview_ShowPrevPage_STipTitle,
        RibbonPreview_Watermark_Caption, RibbonPreview_Watermark_STipContent,
        RibbonPreview_Watermark_STipTitle, RibbonPreview_ZoomExact_Caption, RibbonPreview_ZoomIn_Caption,
        RibbonPreview_ZoomIn_STipContent, RibbonPreview_ZoomIn_STipTitle, RibbonPreview_ZoomOut_Caption,
        RibbonPreview_ZoomOut_STipContent, RibbonPreview_ZoomOut_STipTitle, RibbonPreview_Zoom_Caption,
        RibbonPreview_Zoom_STipContent, RibbonPreview_Zoom_STipTitle, SB_PageInfo, SB_PageNone,
        SB_PageOfPages, SB_ZoomFactor, SaveDlg_FilterBmp, SaveDlg_FilterCsv, SaveDlg_FilterEmf,
        SaveDlg_FilterGif, SaveDlg_FilterHtm, SaveDlg_FilterJpeg, SaveDlg_FilterMht,
        SaveDlg_FilterNativeFormat, SaveDlg_FilterPdf, SaveDlg_FilterPng, SaveDlg_FilterRtf,
        SaveDlg_FilterTiff, SaveDlg_FilterTxt, SaveDlg_FilterWmf, SaveDlg_FilterXls, SaveDlg_Title,
        ScalePopup_AdjustTo, ScalePopup_FitTo, ScalePopup_GroupText, ScalePopup_NormalSize,
        ScalePopup_PagesWide, ScrollingInfo_Page, TT_Backgr, TT_Close, TT_Customize, TT_EditPageHF, TT_Export,
        TT_FirstPage, TT_HandTool, TT_LastPage, TT_Magnifier, TT_Map, TT_MultiplePages, TT_NextPage, TT_Open,
        TT_PageSetup, TT_Parameters, TT_PreviousPage, TT_Print, TT_PrintDirect, TT_Save, TT_Scale, TT_Search,
        TT_Send, TT_Watermark, TT_Zoom, TT_ZoomIn, TT_ZoomOut, WMForm_Direction_BackwardDiagonal,
        WMForm_Direction_ForwardDiagonal, WMForm_Direction_Horizontal, WMForm_Direction_Vertical,
        WMForm_HorzAlign_Center, WMForm_HorzAlign_Left, WMForm_HorzAlign_Right, WMForm_ImageClip,
        WMForm_ImageStretch, WMForm_ImageZoom, WMForm_PageRangeRgrItem_All, WMForm_PageRangeRgrItem_Pages,
        WMForm_PictureDlg_Title, WMForm_VertAlign_Bottom, WMForm_VertAlign_Middle, WMForm_VertAlign_Top,
        WMForm_Watermark_Asap, WMForm_Watermark_Confidential, WMForm_Watermark_Copy,
        WMForm_Watermark_DoNotCopy, WMForm_Watermark_Draft, WMForm_Watermark_Evaluation,
        WMForm_Watermark_Original, WMForm_Watermark_Personal, WMForm_Watermark_Sample,
        WMForm_Watermark_TopSecret, WMForm_Watermark_Urgent, WMForm_ZOrderRgrItem_Behind,
        WMForm_ZOrderRgrItem_InFront
    }

    /// <summary>The preview's strings; a program overrides GetLocalizedString.</summary>
    public class PreviewLocalizer : DevExpress.Utils.Localization.XtraLocalizer<PreviewStringId>
    {
        public override string GetLocalizedString(PreviewStringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>The localizer in use for one kind of string ids.</summary>
    public abstract class XtraLocalizer<T>
    {
        private static XtraLocalizer<T> active;

        public static XtraLocalizer<T> Active
        {
            get { return active; }
            set { active = value; }
        }

        public abstract string GetLocalizedString(T id);
    }
}
