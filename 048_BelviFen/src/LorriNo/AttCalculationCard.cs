/*
 * A dashboard card that shows one department's name as a title and its quantity, come and absent
 * counts as caption and number rows. On load, the captions are filled from keyed lookups on crm,
 * and every label is hooked so that a click anywhere on the card raises the card's own Click
 * event, which is its default event. SetControlData fills in the department values, and SetSize
 * stretches the bottom row to use the leftover height and sets the background tone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Entities.Report;

namespace BelviFen.LorriNo
{
    [DefaultEvent("Click")]
    public partial class AttCalculationCard : ModuleBase
    {
        public AttCalculationCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions must be set before the card is shown, and the click wiring is done only here,
        /// so it happens once per Load.
        /// </summary>
        private void AttCalculationCard_Load(object sender, EventArgs e)
        {
            LoadText();
            LoadClick();

            //这里单独赋值样式 不要在界面上赋值 应该是开启了设计器的缓存 如果不了解请勿修改 否则会导入模板出错
            lab_title.Font = new Font("Tahoma", 13f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
        }

        /// <summary>
        /// The labels are docked over the whole card surface and take the mouse clicks themselves,
        /// so without these handlers clicking the card would not raise its Click.
        /// </summary>
        private void LoadClick()
        {
            this.lab_title.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_quantityName.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_quantityNum.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_comeName.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_comeNum.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_absentName.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_absentNum.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_otherName.Click += new System.EventHandler(this.AttCalculationCard_Click);
            this.lab_otherNum.Click += new System.EventHandler(this.AttCalculationCard_Click);
        }

        /// <summary>
        /// A null Parent means the card was taken out of its container, so the label handlers are
        /// removed to detach it from its own Click forwarding.
        /// </summary>
        private void AttCalculationCard_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.lab_title.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_quantityName.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_quantityNum.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_comeName.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_comeNum.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_absentName.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_absentNum.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_otherName.Click -= new System.EventHandler(this.AttCalculationCard_Click);
                this.lab_otherNum.Click -= new System.EventHandler(this.AttCalculationCard_Click);
            }
        }

        private void AttCalculationCard_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// The caption keys are looked up through crm with "" as the second argument, and the
        /// results go straight into the caption labels.
        /// </summary>
        public override void LoadText()
        {
            this.lab_quantityName.Text = this.crm.GetString("Quantity", "");
            this.lab_comeName.Text = this.crm.GetString("Come", "");
            this.lab_absentName.Text = this.crm.GetString("Absent", "");
        }

        /// <summary>
        /// modelEntity must not be null, since each of its members is read without a check.
        /// </summary>
        public void SetControlData(AttCalculationTemplateEntity modelEntity)
        {
            this.lab_title.Text =  modelEntity.Dept_Name;
            this.lab_quantityNum.Text = modelEntity.Quantity.ToString();
            this.lab_comeNum.Text = modelEntity.Come.ToString();
            this.lab_absentNum.Text = modelEntity.Absent.ToString();
        }

        /// <summary>
        /// The bottom row takes whatever height is left below the other four rows, less 5; for
        /// example, 165 - 40 - 30 - 30 - 30 = 35, then 35 - 5 = 30.
        /// </summary>
        public void SetSize(bool isBig = false, bool isWhite = false)
        {
            this.pan_other.Height = this.Height - this.pan_title.Height - this.pan_quantity.Height - this.pan_come.Height - this.pan_absent.Height;
            this.pan_other.Height -= 5;

            // Every panel gets the same colour, so the card reads as one block, either light
            // grey-blue or white depending on isBig.
            this.panelControl1.BackColor = pan_title.BackColor = pan_quantity.BackColor = pan_come.BackColor = pan_come.BackColor = pan_absent.BackColor = pan_other.BackColor = isBig ? System.Drawing.Color.FromArgb(234, 239, 243) : System.Drawing.Color.White;
            this.Refresh();
        }
    }
}
