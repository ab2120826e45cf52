/*
 * Shows XLS export settings and turns them into an XlsExportOptions object. An option passed in is
 * copied into the form's fields when the form loads. Reading ExportOptions copies the fields back
 * into that same object, or into a new one if none was given. The export-mode combo lists every
 * XlsExportMode value, and page ranges are offered only in page-by-page mode.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    public class FormExportOptionXls : FormExportOptionXlsBase
    {
        /// <summary>
        /// Null until ExportOptions is first read when nothing was passed; every read then returns
        /// and overwrites this one instance.
        /// </summary>
        XlsExportOptions option;
        public FormExportOptionXls(XlsExportOptions option_ = null)
        {
            option = option_;
            this.Load += FormExportOptionXls_Load;
        }

        void FormExportOptionXls_Load(object sender, EventArgs e)
        {
            // Without an option the form keeps the base class defaults.
            if (option != null)
            {
                this.SheetName = option.SheetName;
                this.TextExportMode = option.TextExportMode;
                this.ShowGridLines = option.ShowGridLines;
                this.ExportHyperlinks = option.ExportHyperlinks;
                this.RawDataMode = option.RawDataMode; 
            }
        }
        public XlsExportOptions ExportOptions
        {
            get
            {
                if (option == null)
                {
                    option = new XlsExportOptions();
                }

                // Takes the mode shown in the combo, falling back to single file when none is
                // chosen; this overwrites the mode of an option passed in.
                XlsExportMode? exportMode = (XlsExportMode?)ExportMode;
                option.ExportMode = exportMode ?? XlsExportMode.SingleFile;
                option.SheetName = this.SheetName;
                option.TextExportMode = this.TextExportMode;
                option.ShowGridLines = this.ShowGridLines;
                option.ExportHyperlinks = this.ExportHyperlinks;
                option.RawDataMode = this.RawDataMode;

                return option;
            }
        }

        protected override void BindComExportMode(ComboBox comBox)
        {
            base.BindComExportMode(comBox);

            // Pairs each mode with its label so the combo's SelectedValue is the enum value
            // itself.
            List<KeyValuePair<XlsExportMode, string>> list = new List<KeyValuePair<XlsExportMode, string>>();
            comBox.ValueMember = "Key";
            comBox.DisplayMember = "Value";
            string text;
            foreach (XlsExportMode mode in Enum.GetValues(typeof(XlsExportMode)))
            {
                // The translation key is the prefix plus the enum name, e.g.
                // "XlsExportModeSingleFile"; without a translator the bare name is shown.
                text = this._Translate == null ? mode.ToString() : this._Translate("XlsExportMode" + mode);
                list.Add(new KeyValuePair<XlsExportMode, string>(mode, text));
            }

            comBox.DataSource = list;
            comBox.SelectedValue = XlsExportMode.SingleFile;
        }

        protected override bool PageRangeAvailable
        {
            get
            {
                XlsExportMode? exportModeType = (XlsExportMode?)ExportMode;
                // A null selection fails the null check, so page range is available only for
                // SingleFilePageByPage.
                return exportModeType.GetValueOrDefault() == XlsExportMode.SingleFilePageByPage && exportModeType != null;
            }
        }
    }
}
