/*
 * Shows version entries in a read-only rich text box inside a modal dialog. ShowDialog appends
 * each entry's text for the given order, then its description for the current culture, indented
 * and with blank lines removed. It colors entries with update level 1 red. It returns Ignore
 * without opening the dialog when the list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BelviFen.Language;

namespace BelviFen
{
    public class frmVersionInfo : ServiceHelper.FrmBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RichTextBox richTxtBoxContent;
        public frmVersionInfo()
        {

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 版本信息
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(
            string order,
            List<ServiceHelper.VersionInfo> lst
            )
        {
            if (lst != null && lst.Count > 0)
            {
                lst.ForEach(item =>
                {
                    // Records where this entry begins, so that only its own appended text is
                    // selected for coloring.
                    var start = richTxtBoxContent.TextLength;
                    richTxtBoxContent.AppendText(
                        item.ToString(order)
                        + "\r\n" + GetVersionDescription(item.UpdateInfo.GetDescription(Language.Language.CurrentCulture.TextInfo.CultureName))
                        + "\r\n");
                    // 更新级别为 1 时，使用红色显示
                    if (item.UpdateInfo.VersionLevel == 1)
                    {
                        richTxtBoxContent.SelectionStart = start;
                        richTxtBoxContent.SelectionLength = richTxtBoxContent.TextLength - start;
                        richTxtBoxContent.SelectionColor = System.Drawing.Color.Red;

                        // Collapses the selection to the end of the text, so that no highlighted
                        // range stays selected.
                        richTxtBoxContent.Select(richTxtBoxContent.TextLength, 0);
                    }
                });
                return base.ShowDialog();
            }
            return DialogResult.Ignore;
        }

        private string GetVersionDescription(object description)
        {
            // A null description yields an empty string, so the entry still shows its header line.
            if (description == null)
                return "";
            string desc = description.ToString();
            // Splits on '\r' and '\n' separately, so "a\r\nb" yields "a", "" and "b"; the blank
            // piece is dropped below, giving "  a\r\n  b\r\n".
            string[] arrDesc = desc.Split("\r\n".ToArray());
            desc = string.Empty;
            foreach (string item in arrDesc)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    desc += "  " + item.Trim() + "\r\n";
                }
            }
            return desc;
        }

        private void frmVersionInfo_Load(object sender, EventArgs e)
        {
            // Sets the caption on load from a lookup keyed by the form's Name, with "Version
            // Information" as the second argument.
            FormCaption = crm.GetString(Name, "Version Information");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.richTxtBoxContent = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTxtBoxContent
            // 
            this.richTxtBoxContent.BackColor = System.Drawing.Color.White;
            this.richTxtBoxContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTxtBoxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTxtBoxContent.Location = new System.Drawing.Point(3, 33);
            this.richTxtBoxContent.Name = "richTxtBoxContent";
            this.richTxtBoxContent.ReadOnly = true;
            this.richTxtBoxContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTxtBoxContent.Size = new System.Drawing.Size(444, 364);
            this.richTxtBoxContent.TabIndex = 0;
            this.richTxtBoxContent.Text = "";
            // 
            // frmVersionInfo
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 400);
            this.ControlBox = false;
            this.Controls.Add(this.richTxtBoxContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVersionInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmVersionInfo_Load);
            this.Controls.SetChildIndex(this.richTxtBoxContent, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
