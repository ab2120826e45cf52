/*
 * Replaces the print preview's built-in interface text with text from the application's own
 * report-preview language resources. Each request passes through a single override that takes a
 * preview string identifier and fetches the current resource set. A switch maps the identifier to
 * a resource key: the menu identifiers use keys that start with MI_, and every later explicit case
 * uses a key spelled the same as the identifier's name. An identifier with no case of its own
 * falls to a default branch. That branch uses the identifier's name as the key and writes the name
 * to the log when no text comes back. The class keeps no state between calls.
 */
using DevExpress.XtraPrinting.Localization;
using System;
using System.Text;
using BelviFen.Language;
using BelviFen.Log;

namespace BelviFen.UI.Report
{
    /// <summary>
    /// Because it derives from the DevExpress preview localizer, the preview's requests for
    /// interface text come to GetLocalizedString below. The class declares no fields, so all
    /// instances behave the same, and the language in use depends only on the resource set fetched
    /// on each call.
    /// </summary>
    public class MyReportLocalizer : PreviewLocalizer
    {
        /// <summary>
        /// Returns the preview text for one identifier by choosing a resource key and returning
        /// what the resource set's GetString gives for it. The base localizer is never called, so
        /// the DevExpress default text is never used as a fallback: a key missing from the resource
        /// file yields whatever the lookup returns for an absent entry. Only the default branch
        /// reports such a miss to the log; the explicit cases return it silently.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            // Every branch of the switch, including default, assigns text, so this empty value is
            // always overwritten before the return; it exists only so the variable is definitely
            // assigned.
            string text = string.Empty;
            // The resource set is fetched again on every call rather than stored in a field, so
            // each string the preview asks for comes from whatever set this call returns at that
            // moment. The object is used below without a null check, so the call must return a
            // usable object.
            ResourcesManagement resources = Language.Language.GetReportPreviewLanguageRes();
            // The switch only selects a key; every branch ends in one GetString call on the same
            // resource set. Because C# switch cases do not depend on their order, moving a case
            // changes nothing. Removing a case sends its identifier to the default branch, which
            // looks up the identifier's own name as the key.
            switch (id)
            {
                //
                // 摘要:
                //     菜单“文件”
                case PreviewStringId.MenuFile:
                    // Menu identifiers are the one group whose keys differ from their identifier
                    // names: MenuFile is read from MI_File. If this case were deleted, MenuFile
                    // would reach the default branch, which would look up a key named MenuFile and
                    // log it if absent.
                    text = resources.GetString("MI_File");
                    break;
                //
                // 摘要:
                //     菜单“视图”
                case PreviewStringId.MenuView:
                    // MenuView is read from MI_View, so the resource file needs an entry under
                    // MI_View for this menu caption; an entry named MenuView would be ignored
                    // while this case exists.
                    text = resources.GetString("MI_View");
                    break;
                //
                // 摘要:
                //     菜单“页面背景色”
                case PreviewStringId.MenuBackground:
                    // MenuBackground and MenuBackgrColor, further down, are separate identifiers
                    // read from separate keys, MI_Background and MI_BackgrColor, so each needs its
                    // own resource entry.
                    text = resources.GetString("MI_Background");
                    break;
                //
                // 摘要:
                //     菜单“页面设置”
                case PreviewStringId.MenuPageSetup:
                    // MI_PageSetup is independent of TT_PageSetup and the RibbonPreview_PageSetup
                    // keys further down; translating one of these entries does not fill in the
                    // others.
                    text = resources.GetString("MI_PageSetup");
                    break;
                //
                // 摘要:
                //     菜单“打印”
                case PreviewStringId.MenuPrint:
                    // The print command's text is requested under several identifiers: this menu
                    // item, TT_Print, and the ribbon caption, tooltip title and tooltip content.
                    // Each is mapped to its own key, so a language needs one entry per key.
                    text = resources.GetString("MI_Print");
                    break;
                //
                // 摘要:
                //     菜单“快速打印”
                case PreviewStringId.MenuPrintDirect:
                    // MI_PrintDirect pairs with TT_PrintDirect and the RibbonPreview_PrintDirect
                    // keys below; all are fetched independently of one another.
                    text = resources.GetString("MI_PrintDirect");
                    break;
                //
                // 摘要:
                //     菜单“导出”
                case PreviewStringId.MenuExport:
                    // The export menu caption comes from MI_Export, and the format items under it
                    // come from the MI_*Document keys below. The ribbon's export commands use
                    // RibbonPreview_Export* keys instead.
                    text = resources.GetString("MI_Export");
                    break;
                //
                // 摘要:
                //     菜单“发送”
                case PreviewStringId.MenuSend:
                    // The send menu caption is read from MI_Send; the ribbon send commands further
                    // down read their text from RibbonPreview_Send* keys, not from this entry.
                    text = resources.GetString("MI_Send");
                    break;
                //
                // 摘要:
                //     菜单“退出”
                case PreviewStringId.MenuExit:
                    // MI_Exit is the only key requested for the exit menu item; no other case in
                    // this switch maps to it.
                    text = resources.GetString("MI_Exit");
                    break;
                //
                // 摘要:
                //     菜单“工具栏”
                case PreviewStringId.MenuViewToolbar:
                    // MenuViewToolbar reads MI_ViewToolbar. BarText_Toolbar near the end of the
                    // switch is a different identifier with its own key.
                    text = resources.GetString("MI_ViewToolbar");
                    break;
                //
                // 摘要:
                //     菜单“状态栏”
                case PreviewStringId.MenuViewStatusbar:
                    // The key string here is used exactly as written and is not built from the
                    // identifier's name, so the resource entry has to carry this same spelling for
                    // the status-bar menu item to show text.
                    text = resources.GetString("MI_ViewStausbar");
                    break;
                //
                // 摘要:
                //     菜单“连续页面”
                case PreviewStringId.MenuViewContinuous:
                    // MI_ViewContinuous follows the same MI_ key pattern as the other view-menu
                    // items.
                    text = resources.GetString("MI_ViewContinuous");
                    break;
                //
                // 摘要:
                //     菜单“对象页面”
                case PreviewStringId.MenuViewFacing:
                    // MenuViewFacing is read from MI_ViewFacing; the text shown is whatever the
                    // resource file stores for that key.
                    text = resources.GetString("MI_ViewFacing");
                    break;
                //
                // 摘要:
                //     菜单“页面背景色”
                case PreviewStringId.MenuBackgrColor:
                    // This identifier is distinct from MenuBackground above, although the existing
                    // summaries describe both the same way; the two keys can hold different texts.
                    text = resources.GetString("MI_BackgrColor");
                    break;
                //
                // 摘要:
                //     菜单“水印文字”
                case PreviewStringId.MenuWatermark:
                    // MI_Watermark labels the menu command only. The tooltip comes from
                    // TT_Watermark, and the watermark dialog's own labels come from the WMForm_*
                    // keys further down.
                    text = resources.GetString("MI_Watermark");
                    break;
                //
                // 摘要:
                //     菜单“PDF 文件”
                case PreviewStringId.MenuPdfDocument:
                    // Each export-format menu item is read from an MI_ key named after its format.
                    // The ribbon export buttons for the same formats use
                    // RibbonPreview_Export*_Caption keys, so a language must supply both sets.
                    text = resources.GetString("MI_PdfDocument");
                    break;
                //
                // 摘要:
                //     菜单“HTML 文件”
                case PreviewStringId.MenuHtmDocument:
                    // The HTML menu item reads MI_HtmDocument; the ribbon counterpart reads
                    // RibbonPreview_ExportHtm_Caption.
                    text = resources.GetString("MI_HtmDocument");
                    break;
                //
                // 摘要:
                //     菜单“MHT（Single File Web Page）”
                case PreviewStringId.MenuMhtDocument:
                    // The MHT menu item reads MI_MhtDocument, while ExportOptionsForm_CaptionMht
                    // further down titles the options window for the same format.
                    text = resources.GetString("MI_MhtDocument");
                    break;
                //
                // 摘要:
                //     菜单“富文本文件”
                case PreviewStringId.MenuRtfDocument:
                    // The RTF menu item reads MI_RtfDocument; the RTF export-option labels come
                    // from the ExportOption_Rtf* keys.
                    text = resources.GetString("MI_RtfDocument");
                    break;
                //
                // 摘要:
                //     菜单“XLS 文件”
                case PreviewStringId.MenuXlsDocumnet:
                    // The key is used exactly as written. After the MI_ prefix it follows the
                    // spelling of the identifier's own name.
                    text = resources.GetString("MI_XlsDocumnet");
                    break;
                //
                // 摘要:
                //     菜单“XLSX 文件”
                case PreviewStringId.MenuXlsxDocument:
                    // XLS and XLSX have separate identifiers and separate keys, so each needs its
                    // own entry.
                    text = resources.GetString("MI_XlsxDocument");
                    break;
                //
                // 摘要:
                //     菜单“CSV 文件”
                case PreviewStringId.MenuCsvDocument:
                    // The CSV menu item reads MI_CsvDocument; SaveDlg_FilterCsv, further down,
                    // supplies the CSV text for the save dialog separately.
                    text = resources.GetString("MI_CsvDocument");
                    break;
                //
                // 摘要:
                //     菜单“文本文件”
                case PreviewStringId.MenuTxtDocument:
                    // The plain-text export menu item reads MI_TxtDocument.
                    text = resources.GetString("MI_TxtDocument");
                    break;
                //
                // 摘要:
                //     图像文件
                case PreviewStringId.MenuGraphicDocument:
                    // The image export menu item reads MI_GraphicDocument; the individual image
                    // types in the save dialog come from the SaveDlg_Filter* keys for each format.
                    text = resources.GetString("MI_GraphicDocument");
                    break;
                //
                // 摘要:
                //     菜单“显示整个页宽”
                case PreviewStringId.MenuZoomPageWidth:
                    // The zoom menu items each map to an MI_Zoom* key; the ribbon zoom commands
                    // use RibbonPreview_Zoom* keys instead.
                    text = resources.GetString("MI_ZoomPageWidth");
                    break;
                //
                // 摘要:
                //     菜单“显示文本宽度”
                case PreviewStringId.MenuZoomTextWidth:
                    // MI_ZoomTextWidth follows the same mapping as the other zoom items.
                    text = resources.GetString("MI_ZoomTextWidth");
                    break;
                //
                // 摘要:
                //     菜单“显示整个页面”
                case PreviewStringId.MenuZoomWholePage:
                    // MI_ZoomWholePage is the key for the whole-page zoom item.
                    text = resources.GetString("MI_ZoomWholePage");
                    break;
                //
                // 摘要:
                //     菜单“显示对象页面”
                case PreviewStringId.MenuZoomTwoPages:
                    // MI_ZoomTwoPages is the key for the two-page zoom item; the text shown is
                    // whatever the resource holds under that key.
                    text = resources.GetString("MI_ZoomTwoPages");
                    break;
                //
                // 摘要:
                //     菜单“页面布局设计器”。
                case PreviewStringId.MenuPageLayout:
                    // This is the last menu case with an MI_ key. From the next case onward, every
                    // explicit key is spelled the same as its identifier's name.
                    text = resources.GetString("MI_PageLayout");
                    break;
                //
                // 摘要:
                //     打印面用户自定义工具栏界面标题
                case PreviewStringId.PF_Caption:
                    // PF_Caption is the first case whose key equals the identifier's name, so the
                    // default branch would fetch this same entry. Keeping the explicit case
                    // changes only one thing: a missing entry is returned without a log line.
                    text = resources.GetString("PF_Caption");
                    break;
                //
                // 摘要:
                //     提示信息 自定义
                case PreviewStringId.TT_Customize:
                    // The TT_ cases read keys that mirror their identifier names. For example,
                    // TT_Customize is read from TT_Customize, so these entries can be added to the
                    // resource file by copying the identifier name.
                    text = resources.GetString("TT_Customize");
                    break;
                //
                // 摘要:
                //     提示信息 打印
                case PreviewStringId.TT_Print:
                    // TT_Print is one of several print-related keys; it is fetched independently
                    // of MI_Print and the ribbon print keys.
                    text = resources.GetString("TT_Print");
                    break;
                //
                // 摘要:
                //     提示信息 快速打印
                case PreviewStringId.TT_PrintDirect:
                    // TT_PrintDirect maps one-to-one onto a key of the same name.
                    text = resources.GetString("TT_PrintDirect");
                    break;
                //
                // 摘要:
                //     提示信息 页面设置
                case PreviewStringId.TT_PageSetup:
                    // TT_PageSetup reads its own entry and does not fall back to MI_PageSetup if
                    // that entry is absent.
                    text = resources.GetString("TT_PageSetup");
                    break;
                //
                // 摘要:
                //     提示信息 查看器
                case PreviewStringId.TT_Magnifier:
                    // TT_Magnifier reads its own entry; RibbonPreview_Magnifier_* are separate
                    // keys for the ribbon.
                    text = resources.GetString("TT_Magnifier");
                    break;
                //
                // 摘要:
                //     提示信息 放大
                case PreviewStringId.TT_ZoomIn:
                    // The zoom-in and zoom-out tooltips are separate keys, so they can be
                    // translated independently.
                    text = resources.GetString("TT_ZoomIn");
                    break;
                //
                // 摘要:
                //     提示信息 缩小
                case PreviewStringId.TT_ZoomOut:
                    // TT_ZoomOut mirrors its identifier name, as all TT_ keys do.
                    text = resources.GetString("TT_ZoomOut");
                    break;
                //
                // 摘要:
                //     提示信息 缩放
                case PreviewStringId.TT_Zoom:
                    // TT_Zoom is separate from TT_ZoomIn and TT_ZoomOut above.
                    text = resources.GetString("TT_Zoom");
                    break;
                //
                // 摘要:
                //     提示信息 查找
                case PreviewStringId.TT_Search:
                    // The search tooltip reads TT_Search; the search dialog's messages come from
                    // the Msg_SearchDialog* keys further down.
                    text = resources.GetString("TT_Search");
                    break;
                //
                // 摘要:
                //     提示信息 第一页
                case PreviewStringId.TT_FirstPage:
                    // The four page-navigation tooltips read TT_FirstPage, TT_PreviousPage,
                    // TT_NextPage and TT_LastPage, each matching its identifier.
                    text = resources.GetString("TT_FirstPage");
                    break;
                //
                // 摘要:
                //     提示信息 上一页 
                case PreviewStringId.TT_PreviousPage:
                    // TT_PreviousPage reads its own entry; the ribbon's previous-page command uses
                    // RibbonPreview_ShowPrevPage_* keys instead.
                    text = resources.GetString("TT_PreviousPage");
                    break;
                //
                // 摘要:
                //     提示信息 下一页
                case PreviewStringId.TT_NextPage:
                    // TT_NextPage mirrors its identifier name.
                    text = resources.GetString("TT_NextPage");
                    break;
                //
                // 摘要:
                //     提示信息 最后一页
                case PreviewStringId.TT_LastPage:
                    // TT_LastPage mirrors its identifier name.
                    text = resources.GetString("TT_LastPage");
                    break;
                //
                // 摘要:
                //     提示信息 多页显示
                case PreviewStringId.TT_MultiplePages:
                    // TT_MultiplePages reads its own key.
                    text = resources.GetString("TT_MultiplePages");
                    break;
                //
                // 摘要:
                //     提示信息 页颜色
                case PreviewStringId.TT_Backgr:
                    // TT_Backgr reads the tooltip for the page-colour command; MI_Background and
                    // MI_BackgrColor serve the menu.
                    text = resources.GetString("TT_Backgr");
                    break;
                //
                // 摘要:
                //     提示信息 关闭打印预览
                case PreviewStringId.TT_Close:
                    // TT_Close reads its own key; the ribbon close command uses
                    // RibbonPreview_ClosePreview_* keys.
                    text = resources.GetString("TT_Close");
                    break;
                //
                // 摘要:
                //     提示信息 编辑页首页脚
                case PreviewStringId.TT_EditPageHF:
                    // TT_EditPageHF is the tooltip key for header and footer editing.
                    text = resources.GetString("TT_EditPageHF");
                    break;
                //
                // 摘要:
                //     提示信息 手工移动
                case PreviewStringId.TT_HandTool:
                    // TT_HandTool mirrors its identifier name.
                    text = resources.GetString("TT_HandTool");
                    break;
                //
                // 摘要:
                //     提示信息 输出
                case PreviewStringId.TT_Export:
                    // TT_Export reads its own key, independent of MI_Export.
                    text = resources.GetString("TT_Export");
                    break;
                //
                // 摘要:
                //     提示信息 Email
                case PreviewStringId.TT_Send:
                    // TT_Send reads its own key, independent of MI_Send.
                    text = resources.GetString("TT_Send");
                    break;
                //
                // 摘要:
                //     提示信息 文档地图
                case PreviewStringId.TT_Map:
                    // TT_Map mirrors its identifier name; the ribbon's document-map text uses
                    // RibbonPreview_DocumentMap_* keys.
                    text = resources.GetString("TT_Map");
                    break;
                //
                // 摘要:
                //     提示信息 参数
                case PreviewStringId.TT_Parameters:
                    // TT_Parameters reads its own key.
                    text = resources.GetString("TT_Parameters");
                    break;
                //
                // 摘要:
                //     提示信息 水印
                case PreviewStringId.TT_Watermark:
                    // TT_Watermark is the tooltip key and is separate from MI_Watermark.
                    text = resources.GetString("TT_Watermark");
                    break;
                //
                // 摘要:
                //     提示信息 显示比例
                case PreviewStringId.TT_Scale:
                    // TT_Scale reads its own key; the scale popup's labels come from the
                    // ScalePopup_* keys.
                    text = resources.GetString("TT_Scale");
                    break;
                //
                // 摘要:
                //     提示信息 打开
                case PreviewStringId.TT_Open:
                    // TT_Open reads its own key.
                    text = resources.GetString("TT_Open");
                    break;
                //
                // 摘要:
                //     提示信息 保存
                case PreviewStringId.TT_Save:
                    // TT_Save is the last tooltip case; like the others, it mirrors its identifier
                    // name.
                    text = resources.GetString("TT_Save");
                    break;
                // This case and SB_ZoomFactor have no summary but follow the same rule: the key
                // equals the identifier's name. Only the text is swapped here and no formatting is
                // applied, so any fill-in markers the status bar expects must be present in the
                // stored translation itself.
                case PreviewStringId.SB_PageOfPages:
                    text = resources.GetString("SB_PageOfPages");
                    break;
                // SB_ZoomFactor reads a key of the same name; as with SB_PageOfPages, any markers
                // the caller fills in must be kept in the resource text.
                case PreviewStringId.SB_ZoomFactor:
                    text = resources.GetString("SB_ZoomFactor");
                    break;
                //
                // 摘要:
                //     the string "页数"
                case PreviewStringId.SB_PageNone:
                    // SB_PageNone mirrors its identifier name.
                    text = resources.GetString("SB_PageNone");
                    break;
                //
                // 摘要:
                //     状态栏文本
                case PreviewStringId.SB_PageInfo:
                    // SB_PageInfo mirrors its identifier name.
                    text = resources.GetString("SB_PageInfo");
                    break;
                //
                // 摘要:
                //     信息“文档创建中”
                case PreviewStringId.Msg_CreatingDocument:
                    // Msg_ cases read message texts whose keys equal their identifier names. Here
                    // the key is Msg_CreatingDocument.
                    text = resources.GetString("Msg_CreatingDocument");
                    break;
                //
                // 摘要:
                //     则信息“页数”
                case PreviewStringId.MF_Pages:
                    // MF_Pages is the only MF_ identifier handled, and its key matches its name.
                    text = resources.GetString("MF_Pages");
                    break;
                //
                // 摘要:
                //     信息“不可用的网络打印机”
                case PreviewStringId.Msg_UnavailableNetPrinter:
                    // The printer-problem messages (unavailable, needed, wrong printer, wrong
                    // printing) each have their own key, so a language must supply all four.
                    text = resources.GetString("Msg_UnavailableNetPrinter");
                    break;
                //
                // 摘要:
                //     信息“需要打印机”
                case PreviewStringId.Msg_NeedPrinter:
                    // Msg_NeedPrinter mirrors its identifier name.
                    text = resources.GetString("Msg_NeedPrinter");
                    break;
                //
                // 摘要:
                //     信息“打印错误”
                case PreviewStringId.Msg_WrongPrinter:
                    // Msg_WrongPrinter and Msg_WrongPrinting are separate keys even though their
                    // existing summaries read the same.
                    text = resources.GetString("Msg_WrongPrinter");
                    break;
                //
                // 摘要:
                //     信息“打印错误”
                case PreviewStringId.Msg_WrongPrinting:
                    // Msg_WrongPrinting reads its own entry.
                    text = resources.GetString("Msg_WrongPrinting");
                    break;
                //
                // 摘要:
                //     信息“页面设置错误”
                case PreviewStringId.Msg_WrongPageSettings:
                    // Msg_WrongPageSettings mirrors its identifier name.
                    text = resources.GetString("Msg_WrongPageSettings");
                    break;
                //
                // 摘要:
                //     信息“不会打印自定义的绘制信息”
                case PreviewStringId.Msg_CustomDrawWarning:
                    // Msg_CustomDrawWarning mirrors its identifier name.
                    text = resources.GetString("Msg_CustomDrawWarning");
                    break;
                //
                // 摘要:
                //     信息：不建议设置比物理边界小的边距。调整边距？
                case PreviewStringId.Msg_PageMarginsWarning:
                    // Msg_PageMarginsWarning ends in a question per its summary; the question
                    // text, including the question mark, comes entirely from the resource.
                    text = resources.GetString("Msg_PageMarginsWarning");
                    break;
                // Margin_Inch and Margin_Millimeter sit far apart in the switch. Case order does
                // not affect which branch runs, so their placement makes no difference.
                case PreviewStringId.Margin_Inch:
                    text = resources.GetString("Margin_Inch");
                    break;
                //
                // 摘要:
                //     信息“无效的页码范围。输入一个有效值（1 - 10）”
                case PreviewStringId.Msg_IncorrectPageRange:
                    // The range mentioned in the summary is part of the stored message text, not
                    // something this code computes. Whatever numbers the translation contains are
                    // what the user sees.
                    text = resources.GetString("Msg_IncorrectPageRange");
                    break;
                //
                // 摘要:
                //     信息“该“字符无效”
                case PreviewStringId.Msg_FontInvalidNumber:
                    // Msg_FontInvalidNumber mirrors its identifier name.
                    text = resources.GetString("Msg_FontInvalidNumber");
                    break;
                //
                // 摘要:
                //     消息“被选中的字不支持”
                case PreviewStringId.Msg_NotSupportedFont:
                    // Msg_NotSupportedFont mirrors its identifier name.
                    text = resources.GetString("Msg_NotSupportedFont");
                    break;
                //
                // 摘要:
                //     信息“无效的缩放系数。输入一个有效的值（10 - 500）”
                case PreviewStringId.Msg_IncorrectZoomFactor:
                    // As with the page-range message, the zoom limits quoted in the summary live
                    // only in the resource text; this code neither checks nor inserts them.
                    text = resources.GetString("Msg_IncorrectZoomFactor");
                    break;
                //
                // 摘要:
                //     信息“无效的计量”
                case PreviewStringId.Msg_InvalidMeasurement:
                    // Msg_InvalidMeasurement mirrors its identifier name.
                    text = resources.GetString("Msg_InvalidMeasurement");
                    break;
                //
                // 摘要:
                //     信息“文件正在被其它程序所访问”
                case PreviewStringId.Msg_CannotAccessFile:
                    // Msg_CannotAccessFile and Msg_FileReadOnly are separate file-error messages
                    // with separate keys.
                    text = resources.GetString("Msg_CannotAccessFile");
                    break;
                //
                // 摘要:
                //     信息“文件正处于只读模式，需要一个可写文件名”
                case PreviewStringId.Msg_FileReadOnly:
                    // Msg_FileReadOnly mirrors its identifier name.
                    text = resources.GetString("Msg_FileReadOnly");
                    break;
                //
                // 摘要:
                //     消息“你要打开刚创建的文件吗？”
                case PreviewStringId.Msg_OpenFileQuestion:
                    // The question body and its window title, Msg_OpenFileQuestionCaption next,
                    // are separate keys, so they are translated independently.
                    text = resources.GetString("Msg_OpenFileQuestion");
                    break;
                //
                // 摘要:
                //     消息“确认导出”
                case PreviewStringId.Msg_OpenFileQuestionCaption:
                    // This key supplies the caption that pairs with Msg_OpenFileQuestion.
                    text = resources.GetString("Msg_OpenFileQuestionCaption");
                    break;
                //
                // 摘要:
                //     信息“无法对条码设置合适的边界”
                case PreviewStringId.Msg_CantFitBarcodeToControlBounds:
                    // The three barcode messages read their own keys, each spelled like its
                    // identifier.
                    text = resources.GetString("Msg_CantFitBarcodeToControlBounds");
                    break;
                //
                // 摘要:
                //     信息“无效的条形码”
                case PreviewStringId.Msg_InvalidBarcodeText:
                    // Msg_InvalidBarcodeText mirrors its identifier name.
                    text = resources.GetString("Msg_InvalidBarcodeText");
                    break;
                //
                // 摘要:
                //     信息“无效的条码文本格式”
                case PreviewStringId.Msg_InvalidBarcodeTextFormat:
                    // Msg_InvalidBarcodeTextFormat mirrors its identifier name.
                    text = resources.GetString("Msg_InvalidBarcodeTextFormat");
                    break;
                //
                // 摘要:
                //     信息“检索完成”
                case PreviewStringId.Msg_SearchDialogFinishedSearching:
                    // The search dialog's status texts (finished, total found, ready) come from
                    // three Msg_SearchDialog* keys.
                    text = resources.GetString("Msg_SearchDialogFinishedSearching");
                    break;
                //
                // 摘要:
                //     消息“通过 #PAGECOUNT 页找到 # 结果”
                case PreviewStringId.Msg_SearchDialogTotalFound:
                    // The summary shows markers inside this message. Since the text is returned as
                    // stored, a translation must keep such markers for the counts to be filled in
                    // wherever the caller does that.
                    text = resources.GetString("Msg_SearchDialogTotalFound");
                    break;
                //
                // 摘要:
                //     信息 准备
                case PreviewStringId.Msg_SearchDialogReady:
                    // Msg_SearchDialogReady mirrors its identifier name.
                    text = resources.GetString("Msg_SearchDialogReady");
                    break;
                //
                // 摘要:
                //     信息“流文件包含相同的页面集合”
                case PreviewStringId.Msg_NoDifferentFilesInStream:
                    // Msg_NoDifferentFilesInStream mirrors its identifier name.
                    text = resources.GetString("Msg_NoDifferentFilesInStream");
                    break;
                //
                // 摘要:
                //     信息 文件太大
                case PreviewStringId.Msg_BigFileToCreateJPEG:
                    // Msg_BigFileToCreateJPEG and Msg_BigBitmapToCreate are separate size messages
                    // with separate keys.
                    text = resources.GetString("Msg_BigFileToCreateJPEG");
                    break;
                //
                // 摘要:
                //     信息 你尝试创建的图像的大小大于应用程序所允许的最大的尺寸。
                case PreviewStringId.Msg_BigBitmapToCreate:
                    // Msg_BigBitmapToCreate mirrors its identifier name.
                    text = resources.GetString("Msg_BigBitmapToCreate");
                    break;
                //
                // 摘要:
                //     信息 超过最大允许的行数
                case PreviewStringId.Msg_XlsMoreThanMaxRows:
                    // The XLS row and column limit messages have separate keys; any limit figure
                    // shown comes from the stored text.
                    text = resources.GetString("Msg_XlsMoreThanMaxRows");
                    break;
                //
                // 摘要:
                //     信息 超出所允许的最大列数目
                case PreviewStringId.Msg_XlsMoreThanMaxColumns:
                    // Msg_XlsMoreThanMaxColumns mirrors its identifier name.
                    text = resources.GetString("Msg_XlsMoreThanMaxColumns");
                    break;
                // Margin_Millimeter has no summary; it follows the key-equals-name rule like
                // Margin_Inch.
                case PreviewStringId.Margin_Millimeter:
                    text = resources.GetString("Margin_Millimeter");
                    break;
                //
                // 摘要:
                //     边距值入口窗口控件的名称 顶部边距
                case PreviewStringId.Margin_TopMargin:
                    // The four margin-name keys (top, bottom, left, right) match their identifiers
                    // and are fetched one by one.
                    text = resources.GetString("Margin_TopMargin");
                    break;
                //
                // 摘要:
                //     边距值入口窗口控件的名称 底部边距
                case PreviewStringId.Margin_BottomMargin:
                    // Margin_BottomMargin mirrors its identifier name.
                    text = resources.GetString("Margin_BottomMargin");
                    break;
                //
                // 摘要:
                //     边距值入口窗口控件的名称 左边距
                case PreviewStringId.Margin_LeftMargin:
                    // Margin_LeftMargin mirrors its identifier name.
                    text = resources.GetString("Margin_LeftMargin");
                    break;
                //
                // 摘要:
                //     边距值入口窗口控件的名称 右边距
                case PreviewStringId.Margin_RightMargin:
                    // Margin_RightMargin mirrors its identifier name.
                    text = resources.GetString("Margin_RightMargin");
                    break;
                //
                // 摘要:
                //     信息 参数导航中，页一个参数值的名称
                case PreviewStringId.ScrollingInfo_Page:
                    // ScrollingInfo_Page mirrors its identifier name.
                    text = resources.GetString("ScrollingInfo_Page");
                    break;
                //
                // 摘要:
                //     添加水印信息窗界面 标题
                case PreviewStringId.WMForm_PictureDlg_Title:
                    // The WMForm_ cases label the watermark dialog. Each key equals its identifier
                    // name; for example, WMForm_PictureDlg_Title is read from
                    // WMForm_PictureDlg_Title.
                    text = resources.GetString("WMForm_PictureDlg_Title");
                    break;
                //
                // 摘要:
                //     水印拉抻方式 拉伸
                case PreviewStringId.WMForm_ImageStretch:
                    // The three image-fit choices (stretch, clip, zoom) each read their own
                    // WMForm_Image* key.
                    text = resources.GetString("WMForm_ImageStretch");
                    break;
                //
                // 摘要:
                //     摘要: 水印拉抻方式  剪切
                case PreviewStringId.WMForm_ImageClip:
                    // WMForm_ImageClip mirrors its identifier name.
                    text = resources.GetString("WMForm_ImageClip");
                    break;
                //
                // 摘要:
                //     摘要: 水印拉抻方式 缩放
                case PreviewStringId.WMForm_ImageZoom:
                    // WMForm_ImageZoom mirrors its identifier name.
                    text = resources.GetString("WMForm_ImageZoom");
                    break;
                //
                // 摘要:
                //     水印文字  ASAP
                case PreviewStringId.WMForm_Watermark_Asap:
                    // Each predefined watermark text has its own WMForm_Watermark_* key. Because
                    // these are explicit cases, a language missing one of them returns the
                    // lookup's result for an absent key without any log line.
                    text = resources.GetString("WMForm_Watermark_Asap");
                    break;
                //
                // 摘要:
                //     水印文字  秘密
                case PreviewStringId.WMForm_Watermark_Confidential:
                    // WMForm_Watermark_Confidential mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Confidential");
                    break;
                //
                // 摘要:
                //     水印文字  副本
                case PreviewStringId.WMForm_Watermark_Copy:
                    // WMForm_Watermark_Copy mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Copy");
                    break;
                //
                // 摘要:
                //     水印文字  不要拷贝
                case PreviewStringId.WMForm_Watermark_DoNotCopy:
                    // WMForm_Watermark_DoNotCopy mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_DoNotCopy");
                    break;
                //
                // 摘要:
                //     水印文字  草稿
                case PreviewStringId.WMForm_Watermark_Draft:
                    // WMForm_Watermark_Draft mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Draft");
                    break;
                //
                // 摘要:
                //     水印文字  试用
                case PreviewStringId.WMForm_Watermark_Evaluation:
                    // WMForm_Watermark_Evaluation mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Evaluation");
                    break;
                //
                // 摘要:
                //     水印文字  原始
                case PreviewStringId.WMForm_Watermark_Original:
                    // WMForm_Watermark_Original mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Original");
                    break;
                //
                // 摘要:
                //     水印文字  个人
                case PreviewStringId.WMForm_Watermark_Personal:
                    // WMForm_Watermark_Personal mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Personal");
                    break;
                //
                // 摘要:
                //     水印文字  示范
                case PreviewStringId.WMForm_Watermark_Sample:
                    // WMForm_Watermark_Sample mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_Sample");
                    break;
                //
                // 摘要:
                //     水印文字  绝密
                case PreviewStringId.WMForm_Watermark_TopSecret:
                    // WMForm_Watermark_TopSecret mirrors its identifier name.
                    text = resources.GetString("WMForm_Watermark_TopSecret");
                    break;
                //
                // 摘要:
                //     水印文字  紧急
                case PreviewStringId.WMForm_Watermark_Urgent:
                    // WMForm_Watermark_Urgent is the last predefined watermark text.
                    text = resources.GetString("WMForm_Watermark_Urgent");
                    break;
                //
                // 摘要:
                //     水印文字 水平
                case PreviewStringId.WMForm_Direction_Horizontal:
                    // The four text-direction choices read WMForm_Direction_* keys that match
                    // their identifiers.
                    text = resources.GetString("WMForm_Direction_Horizontal");
                    break;
                //
                // 摘要:
                //     水印文字 垂直
                case PreviewStringId.WMForm_Direction_Vertical:
                    // WMForm_Direction_Vertical mirrors its identifier name.
                    text = resources.GetString("WMForm_Direction_Vertical");
                    break;
                //
                // 摘要:
                //     水印文字方向    后置对角线
                case PreviewStringId.WMForm_Direction_BackwardDiagonal:
                    // WMForm_Direction_BackwardDiagonal mirrors its identifier name.
                    text = resources.GetString("WMForm_Direction_BackwardDiagonal");
                    break;
                //
                // 摘要:
                //     水印文字方向    前置对角线
                case PreviewStringId.WMForm_Direction_ForwardDiagonal:
                    // WMForm_Direction_ForwardDiagonal mirrors its identifier name.
                    text = resources.GetString("WMForm_Direction_ForwardDiagonal");
                    break;
                //
                // 摘要:
                //     垂直对齐方式 底部
                case PreviewStringId.WMForm_VertAlign_Bottom:
                    // The vertical alignment choices read WMForm_VertAlign_* keys; the horizontal
                    // ones below read WMForm_HorzAlign_* keys.
                    text = resources.GetString("WMForm_VertAlign_Bottom");
                    break;
                //
                // 摘要:
                //     垂直对齐方式 中部
                case PreviewStringId.WMForm_VertAlign_Middle:
                    // WMForm_VertAlign_Middle mirrors its identifier name.
                    text = resources.GetString("WMForm_VertAlign_Middle");
                    break;
                //
                // 摘要:
                //     垂直对齐方式  顶部
                case PreviewStringId.WMForm_VertAlign_Top:
                    // WMForm_VertAlign_Top mirrors its identifier name.
                    text = resources.GetString("WMForm_VertAlign_Top");
                    break;
                //
                // 摘要:
                //     水平对齐方式  左边
                case PreviewStringId.WMForm_HorzAlign_Left:
                    // WMForm_HorzAlign_Left mirrors its identifier name.
                    text = resources.GetString("WMForm_HorzAlign_Left");
                    break;
                //
                // 摘要:
                //     水平对齐方式  中间
                case PreviewStringId.WMForm_HorzAlign_Center:
                    // WMForm_HorzAlign_Center mirrors its identifier name.
                    text = resources.GetString("WMForm_HorzAlign_Center");
                    break;
                //
                // 摘要:
                //     水平对齐方式  右边
                case PreviewStringId.WMForm_HorzAlign_Right:
                    // WMForm_HorzAlign_Right mirrors its identifier name.
                    text = resources.GetString("WMForm_HorzAlign_Right");
                    break;
                //
                // 摘要:
                //     水印显示层级 在前
                case PreviewStringId.WMForm_ZOrderRgrItem_InFront:
                    // The front and behind layering choices read two WMForm_ZOrderRgrItem_* keys.
                    text = resources.GetString("WMForm_ZOrderRgrItem_InFront");
                    break;
                //
                // 摘要:
                //     水印显示层级 后置
                case PreviewStringId.WMForm_ZOrderRgrItem_Behind:
                    // WMForm_ZOrderRgrItem_Behind mirrors its identifier name.
                    text = resources.GetString("WMForm_ZOrderRgrItem_Behind");
                    break;
                //
                // 摘要:
                //     水印使用范围 全部
                case PreviewStringId.WMForm_PageRangeRgrItem_All:
                    // The page-range choices for the watermark read two WMForm_PageRangeRgrItem_*
                    // keys.
                    text = resources.GetString("WMForm_PageRangeRgrItem_All");
                    break;
                //
                // 摘要:
                //     水印使用范围 页码范围
                case PreviewStringId.WMForm_PageRangeRgrItem_Pages:
                    // WMForm_PageRangeRgrItem_Pages mirrors its identifier name.
                    text = resources.GetString("WMForm_PageRangeRgrItem_Pages");
                    break;
                //
                // 摘要:
                //     导出文件类型 PDF 导出类型
                case PreviewStringId.SaveDlg_FilterPdf:
                    // The SaveDlg_Filter* texts are returned exactly as stored. If one is handed
                    // to a Windows file dialog as a filter, it must already be in that dialog's
                    // description|pattern form, because nothing here builds or checks it.
                    text = resources.GetString("SaveDlg_FilterPdf");
                    break;
                //
                // 摘要:
                //     导出文件类型 txt 文本文档
                case PreviewStringId.SaveDlg_FilterTxt:
                    // SaveDlg_FilterTxt mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterTxt");
                    break;
                //
                // 摘要:
                //     导出文件类型 csv 导出类型
                case PreviewStringId.SaveDlg_FilterCsv:
                    // SaveDlg_FilterCsv mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterCsv");
                    break;
                //
                // 摘要:
                //     导出文件类型 MHT 导出类型
                case PreviewStringId.SaveDlg_FilterMht:
                    // SaveDlg_FilterMht mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterMht");
                    break;
                //
                // 摘要:
                //     导出文件类型 excel 文档
                case PreviewStringId.SaveDlg_FilterXls:
                    // SaveDlg_FilterXls mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterXls");
                    break;
                //
                // 摘要:
                //     导出文件类型 rtf 导出类型
                case PreviewStringId.SaveDlg_FilterRtf:
                    // SaveDlg_FilterRtf mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterRtf");
                    break;
                //
                // 摘要:
                //     导出文件类型 HTM 导出类型
                case PreviewStringId.SaveDlg_FilterHtm:
                    // SaveDlg_FilterHtm mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterHtm");
                    break;
                //
                // 摘要:
                //     导出文件类型 位图 导出类型
                case PreviewStringId.SaveDlg_FilterBmp:
                    // The image filter keys (Bmp, Gif, Jpeg, Png, Tiff, Emf, Wmf) are fetched one
                    // per identifier.
                    text = resources.GetString("SaveDlg_FilterBmp");
                    break;
                //
                // 摘要:
                //     导出文件类型 Gif导出类型
                case PreviewStringId.SaveDlg_FilterGif:
                    // SaveDlg_FilterGif mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterGif");
                    break;
                //
                // 摘要:
                //     导出文件类型 Jpeg 导出类型
                case PreviewStringId.SaveDlg_FilterJpeg:
                    // SaveDlg_FilterJpeg mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterJpeg");
                    break;
                //
                // 摘要:
                //     图片 导出文件类型 Png 图片格式
                case PreviewStringId.SaveDlg_FilterPng:
                    // SaveDlg_FilterPng mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterPng");
                    break;
                //
                // 摘要:
                //     导出文件类型 Tiff 导出类型
                case PreviewStringId.SaveDlg_FilterTiff:
                    // SaveDlg_FilterTiff mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterTiff");
                    break;
                //
                // 摘要:
                //     导出文件类型 Emf 导出类型
                case PreviewStringId.SaveDlg_FilterEmf:
                    // SaveDlg_FilterEmf mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterEmf");
                    break;
                //
                // 摘要:
                //     导出文件类型 wmf导出类型
                case PreviewStringId.SaveDlg_FilterWmf:
                    // SaveDlg_FilterWmf is the last per-format filter key.
                    text = resources.GetString("SaveDlg_FilterWmf");
                    break;
                //
                // 摘要:
                //     信息 保存文件 保存文件时，文件类型菜单中默认的项名称
                case PreviewStringId.SaveDlg_Title:
                    // SaveDlg_Title mirrors its identifier name.
                    text = resources.GetString("SaveDlg_Title");
                    break;
                //
                // 摘要:
                //     信息 保存文件 保存文件时文件类型菜单种自身类型的导出菜单说明名称
                case PreviewStringId.SaveDlg_FilterNativeFormat:
                    // SaveDlg_FilterNativeFormat mirrors its identifier name.
                    text = resources.GetString("SaveDlg_FilterNativeFormat");
                    break;
                //
                // 摘要:
                //     页面信息 页数
                case PreviewStringId.PageInfo_PageNumber:
                    // The PageInfo_ cases read one key per identifier, each spelled like the
                    // identifier.
                    text = resources.GetString("PageInfo_PageNumber");
                    break;
                //
                // 摘要:
                //     页面信息 总页数
                case PreviewStringId.PageInfo_PageNumberOfTotal:
                    // PageInfo_PageNumberOfTotal is separate from PageInfo_PageNumber, so the two
                    // texts can differ.
                    text = resources.GetString("PageInfo_PageNumberOfTotal");
                    break;
                //
                // 摘要:
                //     页面信息 页面日期
                case PreviewStringId.PageInfo_PageDate:
                    // PageInfo_PageDate mirrors its identifier name.
                    text = resources.GetString("PageInfo_PageDate");
                    break;
                //
                // 摘要:
                //     页面信息 页面时间
                case PreviewStringId.PageInfo_PageTime:
                    // PageInfo_PageTime mirrors its identifier name.
                    text = resources.GetString("PageInfo_PageTime");
                    break;
                //
                // 摘要:
                //     页面信息 用户名
                case PreviewStringId.PageInfo_PageUserName:
                    // PageInfo_PageUserName mirrors its identifier name.
                    text = resources.GetString("PageInfo_PageUserName");
                    break;
                //
                // 摘要:
                //     email From 收件人的主题设置
                case PreviewStringId.EMail_From:
                    // EMail_From is the only EMail_ identifier handled here; its key matches its
                    // name.
                    text = resources.GetString("EMail_From");
                    break;
                //
                // 摘要:
                //     比例 设置窗 组名称
                case PreviewStringId.ScalePopup_GroupText:
                    // The ScalePopup_ cases label the scale popup, each reading a key named like
                    // its identifier.
                    text = resources.GetString("ScalePopup_GroupText");
                    break;
                //
                // 摘要:
                //     比例 设置窗 升降名称
                case PreviewStringId.ScalePopup_AdjustTo:
                    // ScalePopup_AdjustTo mirrors its identifier name.
                    text = resources.GetString("ScalePopup_AdjustTo");
                    break;
                //
                // 摘要:
                //     比例 设置窗 默认比例名称
                case PreviewStringId.ScalePopup_NormalSize:
                    // ScalePopup_NormalSize mirrors its identifier name.
                    text = resources.GetString("ScalePopup_NormalSize");
                    break;
                //
                // 摘要:
                //     缩放 缩放范围
                case PreviewStringId.ScalePopup_FitTo:
                    // ScalePopup_FitTo mirrors its identifier name.
                    text = resources.GetString("ScalePopup_FitTo");
                    break;
                //
                // 摘要:
                //     缩放 比例名称
                case PreviewStringId.ScalePopup_PagesWide:
                    // ScalePopup_PagesWide mirrors its identifier name.
                    text = resources.GetString("ScalePopup_PagesWide");
                    break;
                //
                // 摘要:
                //     RTF 导出类型 导出方式
                case PreviewStringId.ExportOption_RtfExportMode:
                    // The ExportOption_ cases label fields on the export option forms. Each key
                    // equals its identifier name; the RTF group comes first.
                    text = resources.GetString("ExportOption_RtfExportMode");
                    break;
                //
                // 摘要:
                //     值“单一文件”
                case PreviewStringId.ExportOption_RtfExportMode_SingleFile:
                    // ExportOption_RtfExportMode_SingleFile mirrors its identifier name.
                    text = resources.GetString("ExportOption_RtfExportMode_SingleFile");
                    break;
                //
                // 摘要:
                //     “单一文件”值，其每一页分开
                case PreviewStringId.ExportOption_RtfExportMode_SingleFilePageByPage:
                    // ExportOption_RtfExportMode_SingleFilePageByPage mirrors its identifier name.
                    text = resources.GetString("ExportOption_RtfExportMode_SingleFilePageByPage");
                    break;
                //
                // 摘要:
                //     RTF 导出类型 导出页面范围
                case PreviewStringId.ExportOption_RtfPageRange:
                    // ExportOption_RtfPageRange mirrors its identifier name.
                    text = resources.GetString("ExportOption_RtfPageRange");
                    break;
                //
                // 摘要:
                //     RTF 导出类型 导出水印
                case PreviewStringId.ExportOption_RtfExportWatermarks:
                    // ExportOption_RtfExportWatermarks mirrors its identifier name.
                    text = resources.GetString("ExportOption_RtfExportWatermarks");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 导出页面范围
                case PreviewStringId.ExportOption_PdfPageRange:
                    // The PDF option labels start here, all under ExportOption_Pdf* keys.
                    text = resources.GetString("ExportOption_PdfPageRange");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 导出压缩
                case PreviewStringId.ExportOption_PdfCompressed:
                    // ExportOption_PdfCompressed mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfCompressed");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 是否自动打开打印页面
                case PreviewStringId.ExportOption_PdfShowPrintDialogOnOpen:
                    // ExportOption_PdfShowPrintDialogOnOpen mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfShowPrintDialogOnOpen");
                    break;
                //
                // 摘要:
                //     PDf 导出类型 禁用嵌入式字体
                case PreviewStringId.ExportOption_PdfNeverEmbeddedFonts:
                    // ExportOption_PdfNeverEmbeddedFonts mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfNeverEmbeddedFonts");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 图像质量
                case PreviewStringId.ExportOption_PdfImageQuality:
                    // The image-quality label and its five levels (lowest to highest) are six
                    // separate keys.
                    text = resources.GetString("ExportOption_PdfImageQuality");
                    break;
                //
                // 摘要:
                //     PDf 导出类型下图片质量 最低
                case PreviewStringId.ExportOption_PdfImageQuality_Lowest:
                    // ExportOption_PdfImageQuality_Lowest mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfImageQuality_Lowest");
                    break;
                //
                // 摘要:
                //     PDf 导出类型下图片质量 低 
                case PreviewStringId.ExportOption_PdfImageQuality_Low:
                    // ExportOption_PdfImageQuality_Low mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfImageQuality_Low");
                    break;
                //
                // 摘要:
                //     PDf 导出类型下图片质量 中
                case PreviewStringId.ExportOption_PdfImageQuality_Medium:
                    // ExportOption_PdfImageQuality_Medium mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfImageQuality_Medium");
                    break;
                //
                // 摘要:
                //     PDf 导出类型下图片质量 高
                case PreviewStringId.ExportOption_PdfImageQuality_High:
                    // ExportOption_PdfImageQuality_High mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfImageQuality_High");
                    break;
                //
                // 摘要:
                //     PDf 导出类型下图片质量 最高
                case PreviewStringId.ExportOption_PdfImageQuality_Highest:
                    // ExportOption_PdfImageQuality_Highest mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfImageQuality_Highest");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 文档作者名
                case PreviewStringId.ExportOption_PdfDocumentAuthor:
                    // The document property labels (author, application, title, subject, keywords)
                    // read one key each.
                    text = resources.GetString("ExportOption_PdfDocumentAuthor");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 PDF 所属应用
                case PreviewStringId.ExportOption_PdfDocumentApplication:
                    // ExportOption_PdfDocumentApplication mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfDocumentApplication");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 文档标题
                case PreviewStringId.ExportOption_PdfDocumentTitle:
                    // ExportOption_PdfDocumentTitle mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfDocumentTitle");
                    break;
                // This case has no summary but follows the same rule: the subject label is read
                // from a key named exactly like the identifier.
                case PreviewStringId.ExportOption_PdfDocumentSubject:
                    text = resources.GetString("ExportOption_PdfDocumentSubject");
                    break;
                //
                // 摘要:
                //     PDF 导出类型 文档关键字
                case PreviewStringId.ExportOption_PdfDocumentKeywords:
                    // ExportOption_PdfDocumentKeywords mirrors its identifier name.
                    text = resources.GetString("ExportOption_PdfDocumentKeywords");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式
                case PreviewStringId.ExportOption_HtmlExportMode:
                    // The HTML option labels start here under ExportOption_Html* keys.
                    text = resources.GetString("ExportOption_HtmlExportMode");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 单一文件
                case PreviewStringId.ExportOption_HtmlExportMode_SingleFile:
                    // ExportOption_HtmlExportMode_SingleFile mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlExportMode_SingleFile");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 单一文件，每页分离
                case PreviewStringId.ExportOption_HtmlExportMode_SingleFilePageByPage:
                    // ExportOption_HtmlExportMode_SingleFilePageByPage mirrors its identifier
                    // name.
                    text = resources.GetString("ExportOption_HtmlExportMode_SingleFilePageByPage");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 导出方式为多文件
                case PreviewStringId.ExportOption_HtmlExportMode_DifferentFiles:
                    // ExportOption_HtmlExportMode_DifferentFiles mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlExportMode_DifferentFiles");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 字符集合
                case PreviewStringId.ExportOption_HtmlCharacterSet:
                    // ExportOption_HtmlCharacterSet mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlCharacterSet");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 标题
                case PreviewStringId.ExportOption_HtmlTitle:
                    // ExportOption_HtmlTitle mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlTitle");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 删除次要符号
                case PreviewStringId.ExportOption_HtmlRemoveSecondarySymbols:
                    // ExportOption_HtmlRemoveSecondarySymbols mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlRemoveSecondarySymbols");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 导出页面范围
                case PreviewStringId.ExportOption_HtmlPageRange:
                    // ExportOption_HtmlPageRange mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlPageRange");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 页面边线宽度
                case PreviewStringId.ExportOption_HtmlPageBorderWidth:
                    // ExportOption_HtmlPageBorderWidth mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlPageBorderWidth");
                    break;
                //
                // 摘要:
                //     HTML 导出类型  导出方式 页面边线颜色
                case PreviewStringId.ExportOption_HtmlPageBorderColor:
                    // ExportOption_HtmlPageBorderColor mirrors its identifier name.
                    text = resources.GetString("ExportOption_HtmlPageBorderColor");
                    break;
                //
                // 摘要:
                //     TXT 导出类型  分割符
                case PreviewStringId.ExportOption_TextSeparator:
                    // The text-export option labels read ExportOption_Text* keys that match their
                    // identifiers.
                    text = resources.GetString("ExportOption_TextSeparator");
                    break;
                //
                // 摘要:
                //     TXT 导出类型  分割符 值 “TAB（指定分离符）”
                case PreviewStringId.ExportOption_TextSeparator_TabAlias:
                    // ExportOption_TextSeparator_TabAlias mirrors its identifier name.
                    text = resources.GetString("ExportOption_TextSeparator_TabAlias");
                    break;
                //
                // 摘要:
                //     TXT 导出类型  编码方式
                case PreviewStringId.ExportOption_TextEncoding:
                    // ExportOption_TextEncoding mirrors its identifier name.
                    text = resources.GetString("ExportOption_TextEncoding");
                    break;
                //
                // 摘要:
                //     TXT 导出类型  编码方式 以字符格式
                case PreviewStringId.ExportOption_TextQuoteStringsWithSeparators:
                    // ExportOption_TextQuoteStringsWithSeparators mirrors its identifier name.
                    text = resources.GetString("ExportOption_TextQuoteStringsWithSeparators");
                    break;
                //
                // 摘要:
                //     XLS 导出类型  导出网格线
                case PreviewStringId.ExportOption_XlsShowGridLines:
                    // The XLS option labels read three ExportOption_Xls* keys.
                    text = resources.GetString("ExportOption_XlsShowGridLines");
                    break;
                //
                // 摘要:
                //     XLS 导出类型  导出格式 native
                case PreviewStringId.ExportOption_XlsUseNativeFormat:
                    // ExportOption_XlsUseNativeFormat mirrors its identifier name.
                    text = resources.GetString("ExportOption_XlsUseNativeFormat");
                    break;
                //
                // 摘要:
                //     XLS 导出类型  导出默认工作表名称
                case PreviewStringId.ExportOption_XlsSheetName:
                    // ExportOption_XlsSheetName mirrors its identifier name.
                    text = resources.GetString("ExportOption_XlsSheetName");
                    break;
                //
                // 摘要:
                //     导出方式
                case PreviewStringId.ExportOption_ImageExportMode:
                    // The image export option labels start here under ExportOption_Image* keys.
                    text = resources.GetString("ExportOption_ImageExportMode");
                    break;
                //
                // 摘要:
                //     值 “单一文件”
                case PreviewStringId.ExportOption_ImageExportMode_SingleFile:
                    // ExportOption_ImageExportMode_SingleFile mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImageExportMode_SingleFile");
                    break;
                //
                // 摘要:
                //     “单一文件”值，其每一页分开
                case PreviewStringId.ExportOption_ImageExportMode_SingleFilePageByPage:
                    // ExportOption_ImageExportMode_SingleFilePageByPage mirrors its identifier
                    // name.
                    text = resources.GetString("ExportOption_ImageExportMode_SingleFilePageByPage");
                    break;
                //
                // 摘要:
                //     “单一文件”值， 多个文档
                case PreviewStringId.ExportOption_ImageExportMode_DifferentFiles:
                    // ExportOption_ImageExportMode_DifferentFiles mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImageExportMode_DifferentFiles");
                    break;
                //
                // 摘要:
                //     导出选项表单域文本“图像页面范围”
                case PreviewStringId.ExportOption_ImagePageRange:
                    // ExportOption_ImagePageRange mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImagePageRange");
                    break;
                //
                // 摘要:
                //     导出选项表单域文本“图像页面边框宽度”
                case PreviewStringId.ExportOption_ImagePageBorderWidth:
                    // ExportOption_ImagePageBorderWidth mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImagePageBorderWidth");
                    break;
                //
                // 摘要:
                //     导出选项表单域文本“图像页面边框颜色”
                case PreviewStringId.ExportOption_ImagePageBorderColor:
                    // ExportOption_ImagePageBorderColor mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImagePageBorderColor");
                    break;
                //
                // 摘要:
                //     导出图像选项的格式
                case PreviewStringId.ExportOption_ImageFormat:
                    // ExportOption_ImageFormat mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImageFormat");
                    break;
                //
                // 摘要:
                //     导出图像的分辨率度
                case PreviewStringId.ExportOption_ImageResolution:
                    // ExportOption_ImageResolution mirrors its identifier name.
                    text = resources.GetString("ExportOption_ImageResolution");
                    break;
                //
                // 摘要:
                //     导出图像选项的压缩值
                case PreviewStringId.ExportOption_NativeFormatCompressed:
                    // ExportOption_NativeFormatCompressed mirrors its identifier name.
                    text = resources.GetString("ExportOption_NativeFormatCompressed");
                    break;
                //
                // 摘要:
                //     图像的输出文件夹路径选取按钮提示
                case PreviewStringId.FolderBrowseDlg_ExportDirectory:
                    // FolderBrowseDlg_ExportDirectory is the only FolderBrowseDlg_ identifier
                    // handled; its key matches its name.
                    text = resources.GetString("FolderBrowseDlg_ExportDirectory");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，PDF
                case PreviewStringId.ExportOptionsForm_CaptionPdf:
                    // Each export options window reads its title from an
                    // ExportOptionsForm_Caption* key named after its format.
                    text = resources.GetString("ExportOptionsForm_CaptionPdf");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，XLS
                case PreviewStringId.ExportOptionsForm_CaptionXls:
                    // ExportOptionsForm_CaptionXls mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionXls");
                    break;
                //
                // 摘要:
                //     TXT导出选项界面标题
                case PreviewStringId.ExportOptionsForm_CaptionTxt:
                    // ExportOptionsForm_CaptionTxt mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionTxt");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，CSV
                case PreviewStringId.ExportOptionsForm_CaptionCsv:
                    // ExportOptionsForm_CaptionCsv mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionCsv");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，Image
                case PreviewStringId.ExportOptionsForm_CaptionImage:
                    // ExportOptionsForm_CaptionImage mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionImage");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，HTML
                case PreviewStringId.ExportOptionsForm_CaptionHtml:
                    // ExportOptionsForm_CaptionHtml mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionHtml");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，MHT
                case PreviewStringId.ExportOptionsForm_CaptionMht:
                    // ExportOptionsForm_CaptionMht mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionMht");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，RTF
                case PreviewStringId.ExportOptionsForm_CaptionRtf:
                    // ExportOptionsForm_CaptionRtf mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionRtf");
                    break;
                //
                // 摘要:
                //     导出选项界面标题，Native
                case PreviewStringId.ExportOptionsForm_CaptionNativeOptions:
                    // ExportOptionsForm_CaptionNativeOptions mirrors its identifier name.
                    text = resources.GetString("ExportOptionsForm_CaptionNativeOptions");
                    break;
                //
                // 摘要:
                //     页面工具栏的页面名称
                case PreviewStringId.RibbonPreview_PageText:
                    // The RibbonPreview_ cases supply all ribbon text: page and group names,
                    // command captions, tooltip titles and contents, gallery items and
                    // descriptions. Every key equals its identifier name.
                    text = resources.GetString("RibbonPreview_PageText");
                    break;
                //
                // 摘要:
                //     页面工具栏的打印管理组
                case PreviewStringId.RibbonPreview_PageGroup_Print:
                    // RibbonPreview_PageGroup_Print mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Print");
                    break;
                //
                // 摘要:
                //     页面工具栏页面设置管理组
                case PreviewStringId.RibbonPreview_PageGroup_PageSetup:
                    // RibbonPreview_PageGroup_PageSetup names the group; its tooltip texts come
                    // from the RibbonPreview_PageGroup_PageSetup_STip* keys further down.
                    text = resources.GetString("RibbonPreview_PageGroup_PageSetup");
                    break;
                //
                // 摘要:
                //     页面工具栏导航管理组
                case PreviewStringId.RibbonPreview_PageGroup_Navigation:
                    // RibbonPreview_PageGroup_Navigation mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Navigation");
                    break;
                //
                // 摘要:
                //     页面工具栏缩放管理组
                case PreviewStringId.RibbonPreview_PageGroup_Zoom:
                    // RibbonPreview_PageGroup_Zoom mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Zoom");
                    break;
                //
                // 摘要:
                //     页面工具栏背景管理组
                case PreviewStringId.RibbonPreview_PageGroup_Background:
                    // RibbonPreview_PageGroup_Background mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Background");
                    break;
                //
                // 摘要:
                //     页面工具栏导出管理组
                case PreviewStringId.RibbonPreview_PageGroup_Export:
                    // RibbonPreview_PageGroup_Export mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Export");
                    break;
                //
                // 摘要:
                //     页面工具栏文件文档管理组
                case PreviewStringId.RibbonPreview_PageGroup_Document:
                    // RibbonPreview_PageGroup_Document mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageGroup_Document");
                    break;
                //
                // 摘要:
                //     页面工具栏 文档地图
                case PreviewStringId.RibbonPreview_DocumentMap_Caption:
                    // Each ribbon command has up to three keys: a _Caption, an _STipTitle and an
                    // _STipContent. This caption key is the first of the document-map set.
                    text = resources.GetString("RibbonPreview_DocumentMap_Caption");
                    break;
                //
                // 摘要:
                //     The string "Parameters" for the Parameters page text, header and command name.
                case PreviewStringId.RibbonPreview_Parameters_Caption:
                    // RibbonPreview_Parameters_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Parameters_Caption");
                    break;
                //
                // 摘要:
                //     The string "Find" for the Find command name.
                case PreviewStringId.RibbonPreview_Find_Caption:
                    // RibbonPreview_Find_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Find_Caption");
                    break;
                //
                // 摘要:
                //     The string "Pointer" for the Pointer command name.
                case PreviewStringId.RibbonPreview_Pointer_Caption:
                    // RibbonPreview_Pointer_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Pointer_Caption");
                    break;
                //
                // 摘要:
                //     The string "Hand Tool" for the HandTool command name.
                case PreviewStringId.RibbonPreview_HandTool_Caption:
                    // RibbonPreview_HandTool_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_HandTool_Caption");
                    break;
                //
                // 摘要:
                //     The string "Customize" for the Customize command name.
                case PreviewStringId.RibbonPreview_Customize_Caption:
                    // RibbonPreview_Customize_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Customize_Caption");
                    break;
                //
                // 摘要:
                //     The string "Print" for the Print command name.
                case PreviewStringId.RibbonPreview_Print_Caption:
                    // RibbonPreview_Print_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Print_Caption");
                    break;
                //
                // 摘要:
                //     The string "Direct Print" for the DirectPrint command name.
                case PreviewStringId.RibbonPreview_PrintDirect_Caption:
                    // RibbonPreview_PrintDirect_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PrintDirect_Caption");
                    break;
                //
                // 摘要:
                //     The string "Page Setup" for the PageSetup command name.
                case PreviewStringId.RibbonPreview_PageSetup_Caption:
                    // RibbonPreview_PageSetup_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageSetup_Caption");
                    break;
                //
                // 摘要:
                //     The string "Edit Header & Footer" for the Header/Footer command name.
                case PreviewStringId.RibbonPreview_EditPageHF_Caption:
                    // RibbonPreview_EditPageHF_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_EditPageHF_Caption");
                    break;
                //
                // 摘要:
                //     The string "Magnifier" for the Magnifier command name.
                case PreviewStringId.RibbonPreview_Magnifier_Caption:
                    // RibbonPreview_Magnifier_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Magnifier_Caption");
                    break;
                //
                // 摘要:
                //     The string "Zoom Out" for the ZoomOut command name.
                case PreviewStringId.RibbonPreview_ZoomOut_Caption:
                    // RibbonPreview_ZoomOut_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomOut_Caption");
                    break;
                //
                // 摘要:
                //     The string "Zoom In" for the ZoomIn command name.
                case PreviewStringId.RibbonPreview_ZoomIn_Caption:
                    // RibbonPreview_ZoomIn_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomIn_Caption");
                    break;
                //
                // 摘要:
                //     The string "Zoom Exact" for the ZoomExact command name.
                case PreviewStringId.RibbonPreview_ZoomExact_Caption:
                    // RibbonPreview_ZoomExact_Caption has a caption key, but the switch has no
                    // matching _STipTitle or _STipContent case for ZoomExact.
                    text = resources.GetString("RibbonPreview_ZoomExact_Caption");
                    break;
                //
                // 摘要:
                //     The string "First Page" for the FirstPage command name.
                case PreviewStringId.RibbonPreview_ShowFirstPage_Caption:
                    // RibbonPreview_ShowFirstPage_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowFirstPage_Caption");
                    break;
                //
                // 摘要:
                //     The string "Previous Page" for the PrevPage command name.
                case PreviewStringId.RibbonPreview_ShowPrevPage_Caption:
                    // RibbonPreview_ShowPrevPage_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowPrevPage_Caption");
                    break;
                //
                // 摘要:
                //     The string "Next Page" for the NextPage command name.
                case PreviewStringId.RibbonPreview_ShowNextPage_Caption:
                    // RibbonPreview_ShowNextPage_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowNextPage_Caption");
                    break;
                //
                // 摘要:
                //     The string "Last Page" for the LastPage command name.
                case PreviewStringId.RibbonPreview_ShowLastPage_Caption:
                    // RibbonPreview_ShowLastPage_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowLastPage_Caption");
                    break;
                //
                // 摘要:
                //     The string "Multiple Pages" for the MultiplePages command name.
                case PreviewStringId.RibbonPreview_MultiplePages_Caption:
                    // RibbonPreview_MultiplePages_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_MultiplePages_Caption");
                    break;
                //
                // 摘要:
                //     The string "Fill Background" for the Background command name.
                case PreviewStringId.RibbonPreview_FillBackground_Caption:
                    // RibbonPreview_FillBackground_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_FillBackground_Caption");
                    break;
                //
                // 摘要:
                //     The string "Watermark" for the Watermark command name.
                case PreviewStringId.RibbonPreview_Watermark_Caption:
                    // RibbonPreview_Watermark_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Watermark_Caption");
                    break;
                //
                // 摘要:
                //     The string "Export Document" for the Export command name.
                case PreviewStringId.RibbonPreview_ExportFile_Caption:
                    // RibbonPreview_ExportFile_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportFile_Caption");
                    break;
                //
                // 摘要:
                //     The string "Send via Email" for the Send command name.
                case PreviewStringId.RibbonPreview_SendFile_Caption:
                    // RibbonPreview_SendFile_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendFile_Caption");
                    break;
                //
                // 摘要:
                //     The string "Close Print Preview" for the ClosePreview command name.
                case PreviewStringId.RibbonPreview_ClosePreview_Caption:
                    // RibbonPreview_ClosePreview_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ClosePreview_Caption");
                    break;
                //
                // 摘要:
                //     The string "Scale" for the group with the PrintingSystem.ScaleFactor property.
                case PreviewStringId.RibbonPreview_Scale_Caption:
                    // RibbonPreview_Scale_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Scale_Caption");
                    break;
                //
                // 摘要:
                //     The string "Orientation" for the PageOrientation gallery command name.
                case PreviewStringId.RibbonPreview_PageOrientation_Caption:
                    // The orientation, paper size and margins captions below name the gallery
                    // commands; the individual gallery items have their own _GalleryItem_ keys
                    // further down.
                    text = resources.GetString("RibbonPreview_PageOrientation_Caption");
                    break;
                //
                // 摘要:
                //     The string "Size" for the PaperKind gallery command name.
                case PreviewStringId.RibbonPreview_PaperSize_Caption:
                    // RibbonPreview_PaperSize_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PaperSize_Caption");
                    break;
                //
                // 摘要:
                //     The string "Margins" for the PageMargins gallery command name.
                case PreviewStringId.RibbonPreview_PageMargins_Caption:
                    // RibbonPreview_PageMargins_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageMargins_Caption");
                    break;
                //
                // 摘要:
                //     The string "Zoom" for the Zoom trackbar command name.
                case PreviewStringId.RibbonPreview_Zoom_Caption:
                    // RibbonPreview_Zoom_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Zoom_Caption");
                    break;
                //
                // 摘要:
                //     The string "Save" for the Save command name.
                case PreviewStringId.RibbonPreview_Save_Caption:
                    // RibbonPreview_Save_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Save_Caption");
                    break;
                //
                // 摘要:
                //     The string "Open" for the Open command name.
                case PreviewStringId.RibbonPreview_Open_Caption:
                    // RibbonPreview_Open_Caption is the last plain caption key.
                    text = resources.GetString("RibbonPreview_Open_Caption");
                    break;
                //
                // 摘要:
                //     The string "Document Map" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_DocumentMap_STipTitle:
                    // The _STipTitle keys below hold tooltip headings. They are separate from the
                    // _Caption keys, so a command's heading can differ from its button text.
                    text = resources.GetString("RibbonPreview_DocumentMap_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Parameters" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Parameters_STipTitle:
                    // RibbonPreview_Parameters_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Parameters_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Find" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Find_STipTitle:
                    // RibbonPreview_Find_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Find_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Pointer" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Pointer_STipTitle:
                    // RibbonPreview_Pointer_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Pointer_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Hand Tool" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_HandTool_STipTitle:
                    // RibbonPreview_HandTool_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_HandTool_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Customize" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Customize_STipTitle:
                    // RibbonPreview_Customize_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Customize_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Print" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Print_STipTitle:
                    // RibbonPreview_Print_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Print_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Direct Print" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_PrintDirect_STipTitle:
                    // RibbonPreview_PrintDirect_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PrintDirect_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Page Setup" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_PageSetup_STipTitle:
                    // RibbonPreview_PageSetup_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageSetup_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Edit Header & Footer" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_EditPageHF_STipTitle:
                    // RibbonPreview_EditPageHF_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_EditPageHF_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Magnifier" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Magnifier_STipTitle:
                    // RibbonPreview_Magnifier_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Magnifier_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Zoom Out" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ZoomOut_STipTitle:
                    // RibbonPreview_ZoomOut_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomOut_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Zoom In" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ZoomIn_STipTitle:
                    // RibbonPreview_ZoomIn_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomIn_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "First Page" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ShowFirstPage_STipTitle:
                    // RibbonPreview_ShowFirstPage_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowFirstPage_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Previous Page" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ShowPrevPage_STipTitle:
                    // RibbonPreview_ShowPrevPage_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowPrevPage_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Next Page" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ShowNextPage_STipTitle:
                    // RibbonPreview_ShowNextPage_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowNextPage_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Last Page" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ShowLastPage_STipTitle:
                    // RibbonPreview_ShowLastPage_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowLastPage_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Multiple Pages" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_MultiplePages_STipTitle:
                    // RibbonPreview_MultiplePages_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_MultiplePages_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Fill Background" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_FillBackground_STipTitle:
                    // RibbonPreview_FillBackground_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_FillBackground_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Watermark" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Watermark_STipTitle:
                    // RibbonPreview_Watermark_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Watermark_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Export Document" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ExportFile_STipTitle:
                    // RibbonPreview_ExportFile_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportFile_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Send via Email" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_SendFile_STipTitle:
                    // RibbonPreview_SendFile_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendFile_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Close Print Preview" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_ClosePreview_STipTitle:
                    // RibbonPreview_ClosePreview_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ClosePreview_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Scale" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Scale_STipTitle:
                    // RibbonPreview_Scale_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Scale_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Orientation" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_PageOrientation_STipTitle:
                    // RibbonPreview_PageOrientation_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageOrientation_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Size" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_PaperSize_STipTitle:
                    // RibbonPreview_PaperSize_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PaperSize_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Margins" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_PageMargins_STipTitle:
                    // RibbonPreview_PageMargins_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageMargins_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Zoom" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Zoom_STipTitle:
                    // RibbonPreview_Zoom_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Zoom_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Page Setup" for the PageSetup group in the Home tab with super-tooltips.
                case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipTitle:
                    // This heading belongs to the page-setup group itself, not to the page-setup
                    // command, whose heading is RibbonPreview_PageSetup_STipTitle above.
                    text = resources.GetString("RibbonPreview_PageGroup_PageSetup_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Save" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Save_STipTitle:
                    // RibbonPreview_Save_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Save_STipTitle");
                    break;
                //
                // 摘要:
                //     The string "Open" for the tab-specific tooltips header text.
                case PreviewStringId.RibbonPreview_Open_STipTitle:
                    // RibbonPreview_Open_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Open_STipTitle");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，文档地图
                case PreviewStringId.RibbonPreview_DocumentMap_STipContent:
                    // The _STipContent keys below hold the tooltip body text, one key per command,
                    // each spelled like its identifier.
                    text = resources.GetString("RibbonPreview_DocumentMap_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，参数
                case PreviewStringId.RibbonPreview_Parameters_STipContent:
                    // RibbonPreview_Parameters_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Parameters_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，查找
                case PreviewStringId.RibbonPreview_Find_STipContent:
                    // RibbonPreview_Find_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Find_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，指示
                case PreviewStringId.RibbonPreview_Pointer_STipContent:
                    // RibbonPreview_Pointer_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Pointer_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，手工移动
                case PreviewStringId.RibbonPreview_HandTool_STipContent:
                    // RibbonPreview_HandTool_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_HandTool_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，自定义
                case PreviewStringId.RibbonPreview_Customize_STipContent:
                    // RibbonPreview_Customize_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Customize_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，打印
                case PreviewStringId.RibbonPreview_Print_STipContent:
                    // RibbonPreview_Print_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Print_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，快速打印
                case PreviewStringId.RibbonPreview_PrintDirect_STipContent:
                    // RibbonPreview_PrintDirect_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PrintDirect_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页面设置
                case PreviewStringId.RibbonPreview_PageSetup_STipContent:
                    // RibbonPreview_PageSetup_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageSetup_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，编辑页头页脚
                case PreviewStringId.RibbonPreview_EditPageHF_STipContent:
                    // RibbonPreview_EditPageHF_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_EditPageHF_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，查看器
                case PreviewStringId.RibbonPreview_Magnifier_STipContent:
                    // RibbonPreview_Magnifier_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Magnifier_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，缩小
                case PreviewStringId.RibbonPreview_ZoomOut_STipContent:
                    // RibbonPreview_ZoomOut_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomOut_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，放大
                case PreviewStringId.RibbonPreview_ZoomIn_STipContent:
                    // RibbonPreview_ZoomIn_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ZoomIn_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，第一页 
                case PreviewStringId.RibbonPreview_ShowFirstPage_STipContent:
                    // RibbonPreview_ShowFirstPage_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowFirstPage_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，前一页
                case PreviewStringId.RibbonPreview_ShowPrevPage_STipContent:
                    // RibbonPreview_ShowPrevPage_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowPrevPage_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，下一页
                case PreviewStringId.RibbonPreview_ShowNextPage_STipContent:
                    // RibbonPreview_ShowNextPage_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowNextPage_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，最后一页
                case PreviewStringId.RibbonPreview_ShowLastPage_STipContent:
                    // RibbonPreview_ShowLastPage_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ShowLastPage_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，多页显示
                case PreviewStringId.RibbonPreview_MultiplePages_STipContent:
                    // RibbonPreview_MultiplePages_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_MultiplePages_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页颜色
                case PreviewStringId.RibbonPreview_FillBackground_STipContent:
                    // RibbonPreview_FillBackground_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_FillBackground_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，水印
                case PreviewStringId.RibbonPreview_Watermark_STipContent:
                    // RibbonPreview_Watermark_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Watermark_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，输出
                case PreviewStringId.RibbonPreview_ExportFile_STipContent:
                    // RibbonPreview_ExportFile_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportFile_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，电子邮件
                case PreviewStringId.RibbonPreview_SendFile_STipContent:
                    // RibbonPreview_SendFile_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendFile_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，关闭打印预览
                case PreviewStringId.RibbonPreview_ClosePreview_STipContent:
                    // RibbonPreview_ClosePreview_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ClosePreview_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，比例
                case PreviewStringId.RibbonPreview_Scale_STipContent:
                    // RibbonPreview_Scale_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Scale_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页面方向
                case PreviewStringId.RibbonPreview_PageOrientation_STipContent:
                    // RibbonPreview_PageOrientation_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageOrientation_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页面大小
                case PreviewStringId.RibbonPreview_PaperSize_STipContent:
                    // RibbonPreview_PaperSize_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PaperSize_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页面边距
                case PreviewStringId.RibbonPreview_PageMargins_STipContent:
                    // RibbonPreview_PageMargins_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_PageMargins_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，显示比例
                case PreviewStringId.RibbonPreview_Zoom_STipContent:
                    // RibbonPreview_Zoom_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Zoom_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，页面设置管理组 
                case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipContent:
                    // This body text pairs with the group heading
                    // RibbonPreview_PageGroup_PageSetup_STipTitle, not with the page-setup
                    // command.
                    text = resources.GetString("RibbonPreview_PageGroup_PageSetup_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，保存
                case PreviewStringId.RibbonPreview_Save_STipContent:
                    // RibbonPreview_Save_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Save_STipContent");
                    break;
                //
                // 摘要:
                //     下钻式菜单详情页列表，打开
                case PreviewStringId.RibbonPreview_Open_STipContent:
                    // RibbonPreview_Open_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_Open_STipContent");
                    break;
                //
                // 摘要:
                //     按钮组名称，PDF 文件
                case PreviewStringId.RibbonPreview_ExportPdf_Caption:
                    // The per-format export and send buttons each have a _Caption, a _Description,
                    // an _STipTitle and an _STipContent key. These caption cases come first.
                    text = resources.GetString("RibbonPreview_ExportPdf_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，HTML 文件
                case PreviewStringId.RibbonPreview_ExportHtm_Caption:
                    // RibbonPreview_ExportHtm_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportHtm_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，文本文件
                case PreviewStringId.RibbonPreview_ExportTxt_Caption:
                    // RibbonPreview_ExportTxt_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportTxt_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，CSV 文件
                case PreviewStringId.RibbonPreview_ExportCsv_Caption:
                    // RibbonPreview_ExportCsv_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportCsv_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，MHT（Single File Web Page）
                case PreviewStringId.RibbonPreview_ExportMht_Caption:
                    // RibbonPreview_ExportMht_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportMht_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，XLS 文件
                case PreviewStringId.RibbonPreview_ExportXls_Caption:
                    // RibbonPreview_ExportXls_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportXls_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，富文本文件
                case PreviewStringId.RibbonPreview_ExportRtf_Caption:
                    // RibbonPreview_ExportRtf_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportRtf_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，图像文件
                case PreviewStringId.RibbonPreview_ExportGraphic_Caption:
                    // RibbonPreview_ExportGraphic_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportGraphic_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送 PDF 文件
                case PreviewStringId.RibbonPreview_SendPdf_Caption:
                    // The send captions mirror the export captions format by format, but they are
                    // separate keys with separate entries.
                    text = resources.GetString("RibbonPreview_SendPdf_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送文本文件
                case PreviewStringId.RibbonPreview_SendTxt_Caption:
                    // RibbonPreview_SendTxt_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendTxt_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送 CSV 文件
                case PreviewStringId.RibbonPreview_SendCsv_Caption:
                    // RibbonPreview_SendCsv_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendCsv_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送 MHT（Single File Web Page）
                case PreviewStringId.RibbonPreview_SendMht_Caption:
                    // RibbonPreview_SendMht_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendMht_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送 XLS 文件
                case PreviewStringId.RibbonPreview_SendXls_Caption:
                    // RibbonPreview_SendXls_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendXls_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送富文本文件
                case PreviewStringId.RibbonPreview_SendRtf_Caption:
                    // RibbonPreview_SendRtf_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendRtf_Caption");
                    break;
                //
                // 摘要:
                //     按钮组名称，发送图像文件
                case PreviewStringId.RibbonPreview_SendGraphic_Caption:
                    // RibbonPreview_SendGraphic_Caption mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendGraphic_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面方向 肖像画
                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait_Caption:
                    // Each gallery item (two orientations, four margin presets) has a _Caption key
                    // here and a _Description key further down.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageOrientationPortrait_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面方向 风景画
                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape_Caption:
                    // RibbonPreview_GalleryItem_PageOrientationLandscape_Caption mirrors its
                    // identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageOrientationLandscape_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面边距 普通
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal_Caption:
                    // RibbonPreview_GalleryItem_PageMarginsNormal_Caption mirrors its identifier
                    // name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsNormal_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面边距 窄
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow_Caption:
                    // RibbonPreview_GalleryItem_PageMarginsNarrow_Caption mirrors its identifier
                    // name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsNarrow_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面边距 One inch margin on all four sides of the page
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate_Caption:
                    // Whatever margin sizes a preset names appear only in the stored caption text;
                    // this code does not set or check any margin value.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsModerate_Caption");
                    break;
                //
                // 摘要:
                //     按钮名称，页面边距  One inch top and bottom and two inch left and right
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide_Caption:
                    // RibbonPreview_GalleryItem_PageMarginsWide_Caption mirrors its identifier
                    // name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsWide_Caption");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，PDF 文件
                case PreviewStringId.RibbonPreview_ExportPdf_Description:
                    // The _Description keys hold the smaller text shown under each export and send
                    // button, one per format.
                    text = resources.GetString("RibbonPreview_ExportPdf_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，HTML 文件
                case PreviewStringId.RibbonPreview_ExportHtm_Description:
                    // RibbonPreview_ExportHtm_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportHtm_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，文本文件
                case PreviewStringId.RibbonPreview_ExportTxt_Description:
                    // RibbonPreview_ExportTxt_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportTxt_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，CSV 文件
                case PreviewStringId.RibbonPreview_ExportCsv_Description:
                    // RibbonPreview_ExportCsv_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportCsv_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，MHT（Single File Web Page）
                case PreviewStringId.RibbonPreview_ExportMht_Description:
                    // RibbonPreview_ExportMht_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportMht_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，XLS 文件
                case PreviewStringId.RibbonPreview_ExportXls_Description:
                    // RibbonPreview_ExportXls_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportXls_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，富文本文件
                case PreviewStringId.RibbonPreview_ExportRtf_Description:
                    // RibbonPreview_ExportRtf_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportRtf_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，图像文件
                case PreviewStringId.RibbonPreview_ExportGraphic_Description:
                    // RibbonPreview_ExportGraphic_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportGraphic_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送 PDF 文件
                case PreviewStringId.RibbonPreview_SendPdf_Description:
                    // RibbonPreview_SendPdf_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendPdf_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送文本文件
                case PreviewStringId.RibbonPreview_SendTxt_Description:
                    // RibbonPreview_SendTxt_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendTxt_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送 CSV 文件
                case PreviewStringId.RibbonPreview_SendCsv_Description:
                    // RibbonPreview_SendCsv_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendCsv_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送 MHT（Single File Web Page）
                case PreviewStringId.RibbonPreview_SendMht_Description:
                    // RibbonPreview_SendMht_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendMht_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送 XLS 文件
                case PreviewStringId.RibbonPreview_SendXls_Description:
                    // RibbonPreview_SendXls_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendXls_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送富文本文件
                case PreviewStringId.RibbonPreview_SendRtf_Description:
                    // RibbonPreview_SendRtf_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendRtf_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，发送图像文件
                case PreviewStringId.RibbonPreview_SendGraphic_Description:
                    // RibbonPreview_SendGraphic_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendGraphic_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面方向 纵向
                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait_Description:
                    // The gallery item descriptions pair with the gallery captions above, one key
                    // for each orientation and margin preset.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageOrientationPortrait_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面方向 横向
                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape_Description:
                    // RibbonPreview_GalleryItem_PageOrientationLandscape_Description mirrors its
                    // identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageOrientationLandscape_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面边距 普通
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal_Description:
                    // RibbonPreview_GalleryItem_PageMarginsNormal_Description mirrors its
                    // identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsNormal_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面边距 窄
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow_Description:
                    // RibbonPreview_GalleryItem_PageMarginsNarrow_Description mirrors its
                    // identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsNarrow_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面边距 适中
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate_Description:
                    // RibbonPreview_GalleryItem_PageMarginsModerate_Description mirrors its
                    // identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsModerate_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面边距 宽
                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide_Description:
                    // RibbonPreview_GalleryItem_PageMarginsWide_Description mirrors its identifier
                    // name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMarginsWide_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面边线位置
                case PreviewStringId.RibbonPreview_GalleryItem_PageMargins_Description:
                    // This key and the paper-size description next have no matching _Caption case
                    // in this switch; they are looked up only by these identifiers.
                    text = resources.GetString("RibbonPreview_GalleryItem_PageMargins_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，页面大小详细配置
                case PreviewStringId.RibbonPreview_GalleryItem_PaperSize_Description:
                    // RibbonPreview_GalleryItem_PaperSize_Description mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_GalleryItem_PaperSize_Description");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 PDF 文件”
                case PreviewStringId.RibbonPreview_ExportPdf_STipTitle:
                    // The export and send _STipTitle keys start here. They share the existing
                    // summaries with the _STipContent keys further down, but they are different
                    // entries.
                    text = resources.GetString("RibbonPreview_ExportPdf_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 HTML 文件”
                case PreviewStringId.RibbonPreview_ExportHtm_STipTitle:
                    // RibbonPreview_ExportHtm_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportHtm_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出文本文件”
                case PreviewStringId.RibbonPreview_ExportTxt_STipTitle:
                    // RibbonPreview_ExportTxt_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportTxt_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 CSV 文件”
                case PreviewStringId.RibbonPreview_ExportCsv_STipTitle:
                    // RibbonPreview_ExportCsv_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportCsv_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 MHT（Single File Web Page）”
                case PreviewStringId.RibbonPreview_ExportMht_STipTitle:
                    // RibbonPreview_ExportMht_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportMht_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 XLS 文件”
                case PreviewStringId.RibbonPreview_ExportXls_STipTitle:
                    // RibbonPreview_ExportXls_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportXls_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出富文本文件”
                case PreviewStringId.RibbonPreview_ExportRtf_STipTitle:
                    // RibbonPreview_ExportRtf_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportRtf_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出图像文件”
                case PreviewStringId.RibbonPreview_ExportGraphic_STipTitle:
                    // RibbonPreview_ExportGraphic_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportGraphic_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 PDF 文件”
                case PreviewStringId.RibbonPreview_SendPdf_STipTitle:
                    // RibbonPreview_SendPdf_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendPdf_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送文本文件”
                case PreviewStringId.RibbonPreview_SendTxt_STipTitle:
                    // RibbonPreview_SendTxt_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendTxt_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 CSV 文件”
                case PreviewStringId.RibbonPreview_SendCsv_STipTitle:
                    // RibbonPreview_SendCsv_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendCsv_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 MHT（Single File Web Page）”
                case PreviewStringId.RibbonPreview_SendMht_STipTitle:
                    // RibbonPreview_SendMht_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendMht_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 XLS 文件”
                case PreviewStringId.RibbonPreview_SendXls_STipTitle:
                    // RibbonPreview_SendXls_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendXls_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送富文本文件”
                case PreviewStringId.RibbonPreview_SendRtf_STipTitle:
                    // RibbonPreview_SendRtf_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendRtf_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送图像文件”
                case PreviewStringId.RibbonPreview_SendGraphic_STipTitle:
                    // RibbonPreview_SendGraphic_STipTitle mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendGraphic_STipTitle");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 PDF 文件”
                case PreviewStringId.RibbonPreview_ExportPdf_STipContent:
                    // The export and send _STipContent keys start here, each the body text for the
                    // _STipTitle of the same format.
                    text = resources.GetString("RibbonPreview_ExportPdf_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 HTML 文件”
                case PreviewStringId.RibbonPreview_ExportHtm_STipContent:
                    // RibbonPreview_ExportHtm_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportHtm_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出文本文件”
                case PreviewStringId.RibbonPreview_ExportTxt_STipContent:
                    // RibbonPreview_ExportTxt_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportTxt_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 CSV 文件”
                case PreviewStringId.RibbonPreview_ExportCsv_STipContent:
                    // RibbonPreview_ExportCsv_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportCsv_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 MHT（Single File Web Page）”
                case PreviewStringId.RibbonPreview_ExportMht_STipContent:
                    // RibbonPreview_ExportMht_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportMht_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出 XLS 文件”
                case PreviewStringId.RibbonPreview_ExportXls_STipContent:
                    // RibbonPreview_ExportXls_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportXls_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出富文本文件”
                case PreviewStringId.RibbonPreview_ExportRtf_STipContent:
                    // RibbonPreview_ExportRtf_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportRtf_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“导出图像文件”
                case PreviewStringId.RibbonPreview_ExportGraphic_STipContent:
                    // RibbonPreview_ExportGraphic_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_ExportGraphic_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 PDF 文件”
                case PreviewStringId.RibbonPreview_SendPdf_STipContent:
                    // RibbonPreview_SendPdf_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendPdf_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送文本文件”
                case PreviewStringId.RibbonPreview_SendTxt_STipContent:
                    // RibbonPreview_SendTxt_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendTxt_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 CSV 文件”
                case PreviewStringId.RibbonPreview_SendCsv_STipContent:
                    // RibbonPreview_SendCsv_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendCsv_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 MHT（Single File Web Page）”
                case PreviewStringId.RibbonPreview_SendMht_STipContent:
                    // RibbonPreview_SendMht_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendMht_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送 XLS 文件”
                case PreviewStringId.RibbonPreview_SendXls_STipContent:
                    // RibbonPreview_SendXls_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendXls_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送富文本文件”
                case PreviewStringId.RibbonPreview_SendRtf_STipContent:
                    // RibbonPreview_SendRtf_STipContent mirrors its identifier name.
                    text = resources.GetString("RibbonPreview_SendRtf_STipContent");
                    break;
                //
                // 摘要:
                //     按钮下注释信息，“发送图像文件”
                case PreviewStringId.RibbonPreview_SendGraphic_STipContent:
                    // RibbonPreview_SendGraphic_STipContent is the last ribbon key in the switch.
                    text = resources.GetString("RibbonPreview_SendGraphic_STipContent");
                    break;
                //
                // 摘要:
                //     打开文件对话框 文件类型过滤
                case PreviewStringId.OpenFileDialog_Filter:
                    // Like the save-dialog filters, this text is returned unchanged. If it is used
                    // as a Windows file dialog filter, the stored value must already be in
                    // description|pattern form.
                    text = resources.GetString("OpenFileDialog_Filter");
                    break;
                //
                // 摘要:
                //     打开文件对话框 标题
                case PreviewStringId.OpenFileDialog_Title:
                    // OpenFileDialog_Title mirrors its identifier name.
                    text = resources.GetString("OpenFileDialog_Title");
                    break;
                //
                // 摘要:
                //     信息“文档为空”
                case PreviewStringId.Msg_EmptyDocument:
                    // Msg_EmptyDocument mirrors its identifier name.
                    text = resources.GetString("Msg_EmptyDocument");
                    break;
                //
                // 摘要:
                //     工具栏名称
                case PreviewStringId.BarText_Toolbar:
                    // The three BarText_ cases name the bars themselves, separate from the
                    // MI_ViewToolbar and status-bar menu keys that toggle them.
                    text = resources.GetString("BarText_Toolbar");
                    break;
                //
                // 摘要:
                //     状态栏名称
                case PreviewStringId.BarText_StatusBar:
                    // BarText_StatusBar mirrors its identifier name.
                    text = resources.GetString("BarText_StatusBar");
                    break;
                //
                // 摘要:
                //     主菜单名称
                case PreviewStringId.BarText_MainMenu:
                    // BarText_MainMenu is the last explicit case; any identifier not listed above
                    // goes to default.
                    text = resources.GetString("BarText_MainMenu");
                    break;
                // An identifier with no case of its own arrives here, and its enum name becomes
                // the key, so an identifier named Xyz is read from key Xyz. For a numeric value
                // that is not a defined member, Enum.ToString yields the digits, so
                // (PreviewStringId)99999 would be looked up as "99999".
                default:
                    // The same ToString result is computed again for the log call below; for one
                    // value both calls give the same text.
                    text = resources.GetString(id.ToString());

                    // IsNullOrEmpty treats an absent result and an entry stored as empty text
                    // alike, so both are logged. Text made only of spaces is not empty and passes
                    // without a log line.
                    if (string.IsNullOrEmpty(text))
                    {
                        // The log records only the identifier's name, which in this branch is also
                        // the key that was tried. The missing text is still returned afterward,
                        // because logging replaces nothing.
                        LogHelper.Error(id.ToString());
                    }

                    break;
            }
            // The lookup result for the chosen key is returned as is, without trimming, without
            // the base class's default text and without caching.
            return text;
        }


    }
}
