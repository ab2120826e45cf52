namespace BelviFen.LorriNo
{
    partial class AttCalculationCard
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pan_other = new System.Windows.Forms.Panel();
            this.lab_otherNum = new System.Windows.Forms.Label();
            this.lab_otherName = new System.Windows.Forms.Label();
            this.pan_absent = new System.Windows.Forms.Panel();
            this.lab_absentNum = new System.Windows.Forms.Label();
            this.lab_absentName = new System.Windows.Forms.Label();
            this.pan_come = new System.Windows.Forms.Panel();
            this.lab_comeNum = new System.Windows.Forms.Label();
            this.lab_comeName = new System.Windows.Forms.Label();
            this.pan_quantity = new System.Windows.Forms.Panel();
            this.lab_quantityNum = new System.Windows.Forms.Label();
            this.lab_quantityName = new System.Windows.Forms.Label();
            this.pan_title = new System.Windows.Forms.Panel();
            this.lab_title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pan_other.SuspendLayout();
            this.pan_absent.SuspendLayout();
            this.pan_come.SuspendLayout();
            this.pan_quantity.SuspendLayout();
            this.pan_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.pan_other);
            this.panelControl1.Controls.Add(this.pan_absent);
            this.panelControl1.Controls.Add(this.pan_come);
            this.panelControl1.Controls.Add(this.pan_quantity);
            this.panelControl1.Controls.Add(this.pan_title);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 165);
            this.panelControl1.TabIndex = 4;
            // 
            // pan_other
            // 
            this.pan_other.BackColor = System.Drawing.Color.White;
            this.pan_other.Controls.Add(this.lab_otherNum);
            this.pan_other.Controls.Add(this.lab_otherName);
            this.pan_other.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_other.Location = new System.Drawing.Point(2, 132);
            this.pan_other.Name = "pan_other";
            this.pan_other.Padding = new System.Windows.Forms.Padding(8, 0, 5, 0);
            this.pan_other.Size = new System.Drawing.Size(196, 30);
            this.pan_other.TabIndex = 10;
            // 
            // lab_otherNum
            // 
            this.lab_otherNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_otherNum.Location = new System.Drawing.Point(91, 0);
            this.lab_otherNum.Name = "lab_otherNum";
            this.lab_otherNum.Size = new System.Drawing.Size(100, 30);
            this.lab_otherNum.TabIndex = 3;
            this.lab_otherNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_otherName
            // 
            this.lab_otherName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_otherName.Location = new System.Drawing.Point(8, 0);
            this.lab_otherName.Name = "lab_otherName";
            this.lab_otherName.Size = new System.Drawing.Size(100, 30);
            this.lab_otherName.TabIndex = 2;
            this.lab_otherName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_absent
            // 
            this.pan_absent.BackColor = System.Drawing.Color.White;
            this.pan_absent.Controls.Add(this.lab_absentNum);
            this.pan_absent.Controls.Add(this.lab_absentName);
            this.pan_absent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_absent.Location = new System.Drawing.Point(2, 102);
            this.pan_absent.Name = "pan_absent";
            this.pan_absent.Padding = new System.Windows.Forms.Padding(8, 0, 5, 0);
            this.pan_absent.Size = new System.Drawing.Size(196, 30);
            this.pan_absent.TabIndex = 9;
            // 
            // lab_absentNum
            // 
            this.lab_absentNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_absentNum.Location = new System.Drawing.Point(91, 0);
            this.lab_absentNum.Name = "lab_absentNum";
            this.lab_absentNum.Size = new System.Drawing.Size(100, 30);
            this.lab_absentNum.TabIndex = 3;
            this.lab_absentNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_absentName
            // 
            this.lab_absentName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_absentName.Location = new System.Drawing.Point(8, 0);
            this.lab_absentName.Name = "lab_absentName";
            this.lab_absentName.Size = new System.Drawing.Size(100, 30);
            this.lab_absentName.TabIndex = 2;
            this.lab_absentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_come
            // 
            this.pan_come.BackColor = System.Drawing.Color.White;
            this.pan_come.Controls.Add(this.lab_comeNum);
            this.pan_come.Controls.Add(this.lab_comeName);
            this.pan_come.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_come.Location = new System.Drawing.Point(2, 72);
            this.pan_come.Name = "pan_come";
            this.pan_come.Padding = new System.Windows.Forms.Padding(8, 0, 5, 0);
            this.pan_come.Size = new System.Drawing.Size(196, 30);
            this.pan_come.TabIndex = 8;
            // 
            // lab_comeNum
            // 
            this.lab_comeNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_comeNum.Location = new System.Drawing.Point(91, 0);
            this.lab_comeNum.Name = "lab_comeNum";
            this.lab_comeNum.Size = new System.Drawing.Size(100, 30);
            this.lab_comeNum.TabIndex = 3;
            this.lab_comeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_comeName
            // 
            this.lab_comeName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_comeName.Location = new System.Drawing.Point(8, 0);
            this.lab_comeName.Name = "lab_comeName";
            this.lab_comeName.Size = new System.Drawing.Size(100, 30);
            this.lab_comeName.TabIndex = 2;
            this.lab_comeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_quantity
            // 
            this.pan_quantity.BackColor = System.Drawing.Color.White;
            this.pan_quantity.Controls.Add(this.lab_quantityNum);
            this.pan_quantity.Controls.Add(this.lab_quantityName);
            this.pan_quantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_quantity.Location = new System.Drawing.Point(2, 42);
            this.pan_quantity.Name = "pan_quantity";
            this.pan_quantity.Padding = new System.Windows.Forms.Padding(8, 0, 5, 0);
            this.pan_quantity.Size = new System.Drawing.Size(196, 30);
            this.pan_quantity.TabIndex = 5;
            // 
            // lab_quantityNum
            // 
            this.lab_quantityNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lab_quantityNum.Location = new System.Drawing.Point(91, 0);
            this.lab_quantityNum.Name = "lab_quantityNum";
            this.lab_quantityNum.Size = new System.Drawing.Size(100, 30);
            this.lab_quantityNum.TabIndex = 3;
            this.lab_quantityNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_quantityName
            // 
            this.lab_quantityName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_quantityName.Location = new System.Drawing.Point(8, 0);
            this.lab_quantityName.Name = "lab_quantityName";
            this.lab_quantityName.Size = new System.Drawing.Size(100, 30);
            this.lab_quantityName.TabIndex = 2;
            this.lab_quantityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_title
            // 
            this.pan_title.BackColor = System.Drawing.Color.White;
            this.pan_title.Controls.Add(this.lab_title);
            this.pan_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_title.Location = new System.Drawing.Point(2, 2);
            this.pan_title.Name = "pan_title";
            this.pan_title.Size = new System.Drawing.Size(196, 40);
            this.pan_title.TabIndex = 4;
            // 
            // lab_title
            // 
            this.lab_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_title.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_title.Location = new System.Drawing.Point(0, 0);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(196, 40);
            this.lab_title.TabIndex = 0;
            this.lab_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AttCalculationCard
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.Name = "AttCalculationCard";
            this.Size = new System.Drawing.Size(200, 165);
            this.Load += new System.EventHandler(this.AttCalculationCard_Load);
            this.ParentChanged += new System.EventHandler(this.AttCalculationCard_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pan_other.ResumeLayout(false);
            this.pan_absent.ResumeLayout(false);
            this.pan_come.ResumeLayout(false);
            this.pan_quantity.ResumeLayout(false);
            this.pan_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel pan_absent;
        private System.Windows.Forms.Label lab_absentNum;
        private System.Windows.Forms.Label lab_absentName;
        private System.Windows.Forms.Panel pan_come;
        private System.Windows.Forms.Label lab_comeNum;
        private System.Windows.Forms.Label lab_comeName;
        private System.Windows.Forms.Panel pan_quantity;
        private System.Windows.Forms.Label lab_quantityNum;
        private System.Windows.Forms.Label lab_quantityName;
        private System.Windows.Forms.Panel pan_title;
        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.Panel pan_other;
        private System.Windows.Forms.Label lab_otherNum;
        private System.Windows.Forms.Label lab_otherName;
    }
}
