/*
 * Shows XLSX export settings in a dialog built on the shared XLS option form. It copies a supplied
 * XlsxExportOptions into the form when the form loads, and writes the edited values back through
 * ExportOptions. The single-file page-by-page mode is turned into plain single-file both when
 * loading and when reading, and it is left out of the export-mode combo box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace BelviFen.LorriNo
{
    public class FormExportOptionXlsx : FormExportOptionXlsBase
    {
        XlsxExportOptions option;
        /// <summary>
        /// option_ may be null, and then ExportOptions creates a new options object. A supplied
        /// object is changed in place rather than copied.
        /// </summary>
        public FormExportOptionXlsx(XlsxExportOptions option_ = null)
        {
            option = option_;
            this.Load += new EventHandler(FormExportOptionXlsx_Load);
        }

        void FormExportOptionXlsx_Load(object sender, EventArgs e)
        {
            // With no options, the controls keep the defaults set in BindComExportMode, such as
            // SingleFile.
            if (option != null)
            {
                SheetName = option.SheetName;
                TextExportMode = option.TextExportMode;
                ShowGridLines = option.ShowGridLines;
                ExportHyperlinks = option.ExportHyperlinks;
                RawDataMode = option.RawDataMode;
                ExportMode = option.ExportMode == XlsxExportMode.SingleFilePageByPage ? XlsxExportMode.SingleFile : option.ExportMode;
            }
        }
        public XlsxExportOptions ExportOptions
        {
            get
            {
                // SingleFile stays the result when ExportMode holds no XlsxExportMode value, for
                // example when nothing is selected.
                XlsxExportMode exportMode = XlsxExportMode.SingleFile;
                if (ExportMode is XlsxExportMode)
                {
                    exportMode = (XlsxExportMode?)ExportMode == XlsxExportMode.SingleFilePageByPage ? XlsxExportMode.SingleFile : (XlsxExportMode)ExportMode;
                }
                if (option == null)
                {
                    option = new XlsxExportOptions();
                }
                // Each read overwrites all six fields on the same object and returns it, so
                // repeated reads hand back one shared instance.
                option.ExportMode = exportMode;
                option.SheetName = SheetName;
                option.TextExportMode = TextExportMode;
                option.ShowGridLines = ShowGridLines;
                option.ExportHyperlinks = ExportHyperlinks;
                option.RawDataMode = RawDataMode;
                return option;
            }
        }

        protected override void BindComExportMode(ComboBox comBox)
        {
            base.BindComExportMode(comBox);

            List<KeyValuePair<XlsxExportMode, String>> ds = new List<KeyValuePair<XlsxExportMode, String>>();

            comBox.ValueMember = "Key";
            comBox.DisplayMember = "Value";

            String value;
            // With the values SingleFile, SingleFilePageByPage and DifferentFiles, the list ends
            // up with two entries.
            foreach (XlsxExportMode item in Enum.GetValues(typeof(XlsxExportMode)))
            {
                if (item == XlsxExportMode.SingleFilePageByPage)
                {
                    continue;
                }
                // With no translator the enum name is shown; otherwise the lookup key is
                // "XlsExportMode" plus the name, for example "XlsExportModeSingleFile".
                value = (null == _Translate) ? item.ToString() : _Translate("XlsExportMode" + item);
                ds.Add(new KeyValuePair<XlsxExportMode, String>(item, value));
            }
            comBox.DataSource = ds;
            comBox.SelectedValue = XlsxExportMode.SingleFile;
            comBox.Enabled = true;
            comBox.DropDownWidth = comBox.Width + 24;
        }

        protected override bool PageRangeAvailable
        {
            get
            {
                // Returns true only when ExportMode currently holds SingleFilePageByPage.
                XlsxExportMode? exportMode = (XlsxExportMode?)ExportMode;
                return (exportMode == XlsxExportMode.SingleFilePageByPage && exportMode != null);
            }
        }
    }
}
