/*
 * Shows one row that pairs a name label with a clickable color swatch. Clicking the swatch opens a
 * color dialog and, on OK, paints the swatch with the chosen color, which EdtColor then reads
 * back. The three-argument constructor fills in the id, name and color, then ends the init phase
 * so that later changes to the label text are reverted to the original name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Attendance
{
    public class UCScheduleColor : UserControl
    {
        private bool IsInit;
        public Int32 Id;
        private System.ComponentModel.IContainer components;
        private ColorDialog colorDialog1;
        private LabelControl labName;
        private Label edtColor;
        private string FirstName = string.Empty;
        public UCScheduleColor()
        {
            InitializeComponent();
            // The parameterless path leaves IsInit true, so the label text is never restored for
            // controls built this way.
            IsInit = true;
        }

        public UCScheduleColor(Int32 id, string name, Color color)
            : this()
        {
            this.Id = id;
            this.FirstName = this.TableName = name;
            this.EdtColor = color;
            // Cleared only after the name is assigned, so setting the name here does not trigger
            // the restore in labName_TextChanged.
            IsInit = false;
        }

        public string TableName
        {
            set
            {
                labName.Text = value;
            }
        }

        public Color EdtColor
        {
            get
            {
                return edtColor.BackColor;
            }
            set
            {
                edtColor.BackColor = value;
            }
        }

        private void UCShceduleColor_Click(object sender, EventArgs e)
        {
            // Only edtColor raises this handler, so sender is always that swatch label.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ((Label)sender).BackColor = colorDialog1.Color;
            }
        }

        private void labName_TextChanged(object sender, EventArgs e)
        {
            if (!IsInit)
            {
                TableName = FirstName;
            }
        }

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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.edtColor = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labName
            // 
            this.labName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labName.Location = new System.Drawing.Point(9, 6);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(31, 14);
            this.labName.TabIndex = 23;
            this.labName.Text = "Name";
            this.labName.TextChanged += new System.EventHandler(this.labName_TextChanged);
            // 
            // edtColor
            // 
            this.edtColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtColor.ForeColor = System.Drawing.Color.Black;
            this.edtColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.edtColor.Location = new System.Drawing.Point(140, 4);
            this.edtColor.Name = "edtColor";
            this.edtColor.Size = new System.Drawing.Size(77, 18);
            this.edtColor.TabIndex = 24;
            this.edtColor.Click += new System.EventHandler(this.UCShceduleColor_Click);
            // 
            // UCScheduleColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labName);
            this.Controls.Add(this.edtColor);
            this.Name = "UCScheduleColor";
            this.Size = new System.Drawing.Size(230, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
