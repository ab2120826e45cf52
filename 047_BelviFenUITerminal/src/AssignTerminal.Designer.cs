namespace BelviFen.UI.Terminal
{
    partial class AssignTerminal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDevice = new DevExpress.XtraEditors.LabelControl();
            this.lblZone = new DevExpress.XtraEditors.LabelControl();
            this.lstDevice = new System.Windows.Forms.CheckedListBox();
            this.lstZone = new System.Windows.Forms.CheckedListBox();
            this.btnAdd = new BelviFen.LorriNo.SimpleButton();
            this.btnRemove = new BelviFen.LorriNo.SimpleButton();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.SuspendLayout();
            this.lblDevice.Location = new System.Drawing.Point(13, 15);
            this.lblDevice.Name = "lblDevice";
            this.lblZone.Location = new System.Drawing.Point(339, 15);
            this.lblZone.Name = "lblZone";
            this.lstDevice.CheckOnClick = true;
            this.lstDevice.Location = new System.Drawing.Point(13, 37);
            this.lstDevice.Name = "lstDevice";
            this.lstDevice.Size = new System.Drawing.Size(274, 340);
            this.lstZone.CheckOnClick = true;
            this.lstZone.Location = new System.Drawing.Point(339, 37);
            this.lstZone.Name = "lstZone";
            this.lstZone.Size = new System.Drawing.Size(274, 340);
            this.btnAdd.Location = new System.Drawing.Point(293, 160);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 30);
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnRemove.Location = new System.Drawing.Point(293, 220);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(40, 30);
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnOK.Location = new System.Drawing.Point(161, 395);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(338, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(626, 435);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.lstDevice);
            this.Controls.Add(this.lstZone);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssignTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AssignTerminal_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDevice;
        private DevExpress.XtraEditors.LabelControl lblZone;
        private System.Windows.Forms.CheckedListBox lstDevice;
        private System.Windows.Forms.CheckedListBox lstZone;
        private BelviFen.LorriNo.SimpleButton btnAdd;
        private BelviFen.LorriNo.SimpleButton btnRemove;
        private BelviFen.LorriNo.SimpleButton btnOK;
        private BelviFen.LorriNo.SimpleButton btnCancel;
    }
}
