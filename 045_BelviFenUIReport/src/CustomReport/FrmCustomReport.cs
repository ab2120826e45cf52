/*
 * Hosts a custom report control inside a form, filling its client area, and sets the form caption
 * from a resource lookup when the form loads. The constructor runs the designer layout first and
 * only then creates, docks and adds the control, so the form's base appearance and size exist
 * before the child is placed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
using BelviFen.Language;
using System.Resources;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;

namespace BelviFen.UI.Report.CustomReport
{
    public class FrmCustomReport : FrmBase
    { 
        private UCCustomReport ucCustomReport1;
        private System.ComponentModel.IContainer components;

        public FrmCustomReport()
        {
            InitializeComponent();
            ucCustomReport1 = new UCCustomReport();
            this.ucCustomReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomReport1.Location = new System.Drawing.Point(3, 33);
            this.ucCustomReport1.Name = "ucCustomReport1";
            this.ucCustomReport1.ShowWaitingLayer = false;
            this.ucCustomReport1.Size = new System.Drawing.Size(862, 502);
            this.ucCustomReport1.TabIndex = 11;
            this.Controls.Add(this.ucCustomReport1);
            // Index 0 puts the control at the front of the z-order, so it is docked last and fills
            // only the space other docked controls leave.
            this.Controls.SetChildIndex(this.ucCustomReport1, 0);            
        }

        private void FrmCustomReport_Load(object sender, EventArgs e)
        { 
            FormCaption = crm.GetString("FrmCustomReport", "Custom Report");            
        }         

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because nothing in this class ever assigns the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(868, 538);
            this.Name = "FrmCustomReport";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmCustomReport_Load);
            this.ResumeLayout(false);
        }
    }
}
