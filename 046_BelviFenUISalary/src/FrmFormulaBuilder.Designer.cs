using BelviFen.UI.Base;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System;
using BelviFen.LorriNo;
using SimpleButton = BelviFen.LorriNo.SimpleButton;

namespace BelviFen.UI.Salary
{
    public partial class FrmFormulaBuilder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        private void InitializeComponent()
        {
            this.gbFormulaBuilder = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnFormulaFinish = new SimpleButton();
            this.btnFormulaCos = new SimpleButton();
            this.btnFormulaSin = new SimpleButton();
            this.btnFormulaSqrt = new SimpleButton();
            this.btnFormulaUp = new SimpleButton();
            this.btnFormulaRightBig = new SimpleButton();
            this.btnFormulaRightMiddle = new SimpleButton();
            this.btnFormulaRightSmall = new SimpleButton();
            this.btnFormulaPercentage = new SimpleButton();
            this.btnFormulaLeftBig = new SimpleButton();
            this.btnFormulaLeftMiddle = new SimpleButton();
            this.btnFormulaLeftSmall = new SimpleButton();
            this.btnFormulaSlash = new SimpleButton();
            this.btnFormulaStar = new SimpleButton();
            this.btnFormulaMinus = new SimpleButton();
            this.btnFormulaAdd = new SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnFormulaDot = new SimpleButton();
            this.btnFormulaThree = new SimpleButton();
            this.btnFormulaSix = new SimpleButton();
            this.btnFormulaNine = new SimpleButton();
            this.btnFormulaTwo = new SimpleButton();
            this.btnFormulaFive = new SimpleButton();
            this.btnFormulaEight = new SimpleButton();
            this.btnFormulaZero = new SimpleButton();
            this.btnFormulaOne = new SimpleButton();
            this.btnFormulaFour = new SimpleButton();
            this.btnFormulaSeven = new SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFormulaPayDays = new SimpleButton();
            this.btnFormulaPaidDays = new SimpleButton();
            this.btnFormulaConveyance = new SimpleButton();
            this.btnFormulaDA = new SimpleButton();
            this.btnFormulaBasic = new SimpleButton();
            this.btnFormulaAnnualCTC = new SimpleButton();
            this.btnFormulaClearAll = new SimpleButton();
            this.btnFormulaBackspace = new SimpleButton();
            this.meFormulaExpress = new DevExpress.XtraEditors.MemoEdit();
            this.btnFormulaVerify = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.gbFormulaBuilder.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meFormulaExpress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFormulaBuilder
            // 
            this.gbFormulaBuilder.Controls.Add(this.panel3);
            this.gbFormulaBuilder.Controls.Add(this.panel2);
            this.gbFormulaBuilder.Controls.Add(this.panel1);
            this.gbFormulaBuilder.Controls.Add(this.btnFormulaClearAll);
            this.gbFormulaBuilder.Controls.Add(this.btnFormulaBackspace);
            this.gbFormulaBuilder.Controls.Add(this.meFormulaExpress);
            this.gbFormulaBuilder.Controls.Add(this.btnFormulaVerify);
            this.gbFormulaBuilder.Location = new System.Drawing.Point(11, 39);
            this.gbFormulaBuilder.Name = "gbFormulaBuilder";
            this.gbFormulaBuilder.Size = new System.Drawing.Size(641, 264);
            this.gbFormulaBuilder.TabIndex = 11;
            this.gbFormulaBuilder.TabStop = false;
            this.gbFormulaBuilder.Text = "groupBox1";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.btnFormulaFinish);
            this.panel3.Controls.Add(this.btnFormulaCos);
            this.panel3.Controls.Add(this.btnFormulaSin);
            this.panel3.Controls.Add(this.btnFormulaSqrt);
            this.panel3.Controls.Add(this.btnFormulaUp);
            this.panel3.Controls.Add(this.btnFormulaRightBig);
            this.panel3.Controls.Add(this.btnFormulaRightMiddle);
            this.panel3.Controls.Add(this.btnFormulaRightSmall);
            this.panel3.Controls.Add(this.btnFormulaPercentage);
            this.panel3.Controls.Add(this.btnFormulaLeftBig);
            this.panel3.Controls.Add(this.btnFormulaLeftMiddle);
            this.panel3.Controls.Add(this.btnFormulaLeftSmall);
            this.panel3.Controls.Add(this.btnFormulaSlash);
            this.panel3.Controls.Add(this.btnFormulaStar);
            this.panel3.Controls.Add(this.btnFormulaMinus);
            this.panel3.Controls.Add(this.btnFormulaAdd);
            this.panel3.Location = new System.Drawing.Point(338, 114);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(287, 144);
            this.panel3.TabIndex = 62;
            // 
            // btnFormulaFinish
            // 
            this.btnFormulaFinish.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaFinish.Appearance.Options.UseBackColor = true;
            this.btnFormulaFinish.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaFinish.Location = new System.Drawing.Point(224, 108);
            this.btnFormulaFinish.Name = "btnFormulaFinish";
            this.btnFormulaFinish.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaFinish.TabIndex = 65;
            this.btnFormulaFinish.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaCos
            // 
            this.btnFormulaCos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaCos.Appearance.Options.UseBackColor = true;
            this.btnFormulaCos.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaCos.Location = new System.Drawing.Point(224, 77);
            this.btnFormulaCos.Name = "btnFormulaCos";
            this.btnFormulaCos.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaCos.TabIndex = 64;
            this.btnFormulaCos.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaSin
            // 
            this.btnFormulaSin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaSin.Appearance.Options.UseBackColor = true;
            this.btnFormulaSin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaSin.Location = new System.Drawing.Point(224, 46);
            this.btnFormulaSin.Name = "btnFormulaSin";
            this.btnFormulaSin.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaSin.TabIndex = 63;
            this.btnFormulaSin.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaSqrt
            // 
            this.btnFormulaSqrt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaSqrt.Appearance.Options.UseBackColor = true;
            this.btnFormulaSqrt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaSqrt.Location = new System.Drawing.Point(224, 15);
            this.btnFormulaSqrt.Name = "btnFormulaSqrt";
            this.btnFormulaSqrt.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaSqrt.TabIndex = 62;
            this.btnFormulaSqrt.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaUp
            // 
            this.btnFormulaUp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaUp.Appearance.Options.UseBackColor = true;
            this.btnFormulaUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaUp.Location = new System.Drawing.Point(149, 108);
            this.btnFormulaUp.Name = "btnFormulaUp";
            this.btnFormulaUp.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaUp.TabIndex = 61;
            this.btnFormulaUp.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaRightBig
            // 
            this.btnFormulaRightBig.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaRightBig.Appearance.Options.UseBackColor = true;
            this.btnFormulaRightBig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaRightBig.Location = new System.Drawing.Point(149, 77);
            this.btnFormulaRightBig.Name = "btnFormulaRightBig";
            this.btnFormulaRightBig.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaRightBig.TabIndex = 60;
            this.btnFormulaRightBig.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaRightMiddle
            // 
            this.btnFormulaRightMiddle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaRightMiddle.Appearance.Options.UseBackColor = true;
            this.btnFormulaRightMiddle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaRightMiddle.Location = new System.Drawing.Point(149, 46);
            this.btnFormulaRightMiddle.Name = "btnFormulaRightMiddle";
            this.btnFormulaRightMiddle.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaRightMiddle.TabIndex = 59;
            this.btnFormulaRightMiddle.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaRightSmall
            // 
            this.btnFormulaRightSmall.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaRightSmall.Appearance.Options.UseBackColor = true;
            this.btnFormulaRightSmall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaRightSmall.Location = new System.Drawing.Point(149, 15);
            this.btnFormulaRightSmall.Name = "btnFormulaRightSmall";
            this.btnFormulaRightSmall.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaRightSmall.TabIndex = 58;
            this.btnFormulaRightSmall.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaPercentage
            // 
            this.btnFormulaPercentage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaPercentage.Appearance.Options.UseBackColor = true;
            this.btnFormulaPercentage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaPercentage.Location = new System.Drawing.Point(76, 108);
            this.btnFormulaPercentage.Name = "btnFormulaPercentage";
            this.btnFormulaPercentage.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaPercentage.TabIndex = 57;
            this.btnFormulaPercentage.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaLeftBig
            // 
            this.btnFormulaLeftBig.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaLeftBig.Appearance.Options.UseBackColor = true;
            this.btnFormulaLeftBig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaLeftBig.Location = new System.Drawing.Point(76, 77);
            this.btnFormulaLeftBig.Name = "btnFormulaLeftBig";
            this.btnFormulaLeftBig.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaLeftBig.TabIndex = 56;
            this.btnFormulaLeftBig.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaLeftMiddle
            // 
            this.btnFormulaLeftMiddle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaLeftMiddle.Appearance.Options.UseBackColor = true;
            this.btnFormulaLeftMiddle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaLeftMiddle.Location = new System.Drawing.Point(76, 46);
            this.btnFormulaLeftMiddle.Name = "btnFormulaLeftMiddle";
            this.btnFormulaLeftMiddle.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaLeftMiddle.TabIndex = 55;
            this.btnFormulaLeftMiddle.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaLeftSmall
            // 
            this.btnFormulaLeftSmall.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaLeftSmall.Appearance.Options.UseBackColor = true;
            this.btnFormulaLeftSmall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaLeftSmall.Location = new System.Drawing.Point(76, 15);
            this.btnFormulaLeftSmall.Name = "btnFormulaLeftSmall";
            this.btnFormulaLeftSmall.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaLeftSmall.TabIndex = 54;
            this.btnFormulaLeftSmall.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaSlash
            // 
            this.btnFormulaSlash.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaSlash.Appearance.Options.UseBackColor = true;
            this.btnFormulaSlash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaSlash.Location = new System.Drawing.Point(3, 108);
            this.btnFormulaSlash.Name = "btnFormulaSlash";
            this.btnFormulaSlash.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaSlash.TabIndex = 53;
            this.btnFormulaSlash.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaStar
            // 
            this.btnFormulaStar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaStar.Appearance.Options.UseBackColor = true;
            this.btnFormulaStar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaStar.Location = new System.Drawing.Point(3, 77);
            this.btnFormulaStar.Name = "btnFormulaStar";
            this.btnFormulaStar.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaStar.TabIndex = 52;
            this.btnFormulaStar.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaMinus
            // 
            this.btnFormulaMinus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaMinus.Appearance.Options.UseBackColor = true;
            this.btnFormulaMinus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaMinus.Location = new System.Drawing.Point(3, 46);
            this.btnFormulaMinus.Name = "btnFormulaMinus";
            this.btnFormulaMinus.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaMinus.TabIndex = 51;
            this.btnFormulaMinus.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaAdd
            // 
            this.btnFormulaAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaAdd.Appearance.Options.UseBackColor = true;
            this.btnFormulaAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaAdd.Location = new System.Drawing.Point(3, 15);
            this.btnFormulaAdd.Name = "btnFormulaAdd";
            this.btnFormulaAdd.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaAdd.TabIndex = 50;
            this.btnFormulaAdd.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.btnFormulaDot);
            this.panel2.Controls.Add(this.btnFormulaThree);
            this.panel2.Controls.Add(this.btnFormulaSix);
            this.panel2.Controls.Add(this.btnFormulaNine);
            this.panel2.Controls.Add(this.btnFormulaTwo);
            this.panel2.Controls.Add(this.btnFormulaFive);
            this.panel2.Controls.Add(this.btnFormulaEight);
            this.panel2.Controls.Add(this.btnFormulaZero);
            this.panel2.Controls.Add(this.btnFormulaOne);
            this.panel2.Controls.Add(this.btnFormulaFour);
            this.panel2.Controls.Add(this.btnFormulaSeven);
            this.panel2.Location = new System.Drawing.Point(123, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(211, 144);
            this.panel2.TabIndex = 54;
            // 
            // btnFormulaDot
            // 
            this.btnFormulaDot.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaDot.Appearance.Options.UseBackColor = true;
            this.btnFormulaDot.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaDot.Location = new System.Drawing.Point(149, 108);
            this.btnFormulaDot.Name = "btnFormulaDot";
            this.btnFormulaDot.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaDot.TabIndex = 61;
            this.btnFormulaDot.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaThree
            // 
            this.btnFormulaThree.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaThree.Appearance.Options.UseBackColor = true;
            this.btnFormulaThree.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaThree.Location = new System.Drawing.Point(149, 77);
            this.btnFormulaThree.Name = "btnFormulaThree";
            this.btnFormulaThree.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaThree.TabIndex = 60;
            this.btnFormulaThree.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaSix
            // 
            this.btnFormulaSix.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaSix.Appearance.Options.UseBackColor = true;
            this.btnFormulaSix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaSix.Location = new System.Drawing.Point(149, 46);
            this.btnFormulaSix.Name = "btnFormulaSix";
            this.btnFormulaSix.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaSix.TabIndex = 59;
            this.btnFormulaSix.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaNine
            // 
            this.btnFormulaNine.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaNine.Appearance.Options.UseBackColor = true;
            this.btnFormulaNine.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaNine.Location = new System.Drawing.Point(149, 15);
            this.btnFormulaNine.Name = "btnFormulaNine";
            this.btnFormulaNine.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaNine.TabIndex = 58;
            this.btnFormulaNine.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaTwo
            // 
            this.btnFormulaTwo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaTwo.Appearance.Options.UseBackColor = true;
            this.btnFormulaTwo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaTwo.Location = new System.Drawing.Point(76, 77);
            this.btnFormulaTwo.Name = "btnFormulaTwo";
            this.btnFormulaTwo.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaTwo.TabIndex = 56;
            this.btnFormulaTwo.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaFive
            // 
            this.btnFormulaFive.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaFive.Appearance.Options.UseBackColor = true;
            this.btnFormulaFive.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaFive.Location = new System.Drawing.Point(76, 46);
            this.btnFormulaFive.Name = "btnFormulaFive";
            this.btnFormulaFive.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaFive.TabIndex = 55;
            this.btnFormulaFive.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaEight
            // 
            this.btnFormulaEight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaEight.Appearance.Options.UseBackColor = true;
            this.btnFormulaEight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaEight.Location = new System.Drawing.Point(76, 15);
            this.btnFormulaEight.Name = "btnFormulaEight";
            this.btnFormulaEight.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaEight.TabIndex = 54;
            this.btnFormulaEight.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaZero
            // 
            this.btnFormulaZero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaZero.Appearance.Options.UseBackColor = true;
            this.btnFormulaZero.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaZero.Location = new System.Drawing.Point(3, 108);
            this.btnFormulaZero.Name = "btnFormulaZero";
            this.btnFormulaZero.Size = new System.Drawing.Size(132, 25);
            this.btnFormulaZero.TabIndex = 53;
            this.btnFormulaZero.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaOne
            // 
            this.btnFormulaOne.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaOne.Appearance.Options.UseBackColor = true;
            this.btnFormulaOne.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaOne.Location = new System.Drawing.Point(3, 77);
            this.btnFormulaOne.Name = "btnFormulaOne";
            this.btnFormulaOne.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaOne.TabIndex = 52;
            this.btnFormulaOne.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaFour
            // 
            this.btnFormulaFour.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaFour.Appearance.Options.UseBackColor = true;
            this.btnFormulaFour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaFour.Location = new System.Drawing.Point(3, 46);
            this.btnFormulaFour.Name = "btnFormulaFour";
            this.btnFormulaFour.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaFour.TabIndex = 51;
            this.btnFormulaFour.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaSeven
            // 
            this.btnFormulaSeven.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaSeven.Appearance.Options.UseBackColor = true;
            this.btnFormulaSeven.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaSeven.Location = new System.Drawing.Point(3, 15);
            this.btnFormulaSeven.Name = "btnFormulaSeven";
            this.btnFormulaSeven.Size = new System.Drawing.Size(59, 25);
            this.btnFormulaSeven.TabIndex = 50;
            this.btnFormulaSeven.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.btnFormulaPayDays);
            this.panel1.Controls.Add(this.btnFormulaPaidDays);
            this.panel1.Controls.Add(this.btnFormulaConveyance);
            this.panel1.Controls.Add(this.btnFormulaDA);
            this.panel1.Controls.Add(this.btnFormulaBasic);
            this.panel1.Controls.Add(this.btnFormulaAnnualCTC);
            this.panel1.Location = new System.Drawing.Point(6, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 144);
            this.panel1.TabIndex = 49;
            // 
            // btnFormulaPayDays
            // 
            this.btnFormulaPayDays.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaPayDays.Appearance.Options.UseBackColor = true;
            this.btnFormulaPayDays.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaPayDays.Location = new System.Drawing.Point(111, 46);
            this.btnFormulaPayDays.Name = "btnFormulaPayDays";
            this.btnFormulaPayDays.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaPayDays.TabIndex = 55;
            this.btnFormulaPayDays.Visible = false;
            this.btnFormulaPayDays.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaPaidDays
            // 
            this.btnFormulaPaidDays.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaPaidDays.Appearance.Options.UseBackColor = true;
            this.btnFormulaPaidDays.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaPaidDays.Location = new System.Drawing.Point(111, 15);
            this.btnFormulaPaidDays.Name = "btnFormulaPaidDays";
            this.btnFormulaPaidDays.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaPaidDays.TabIndex = 54;
            this.btnFormulaPaidDays.Visible = false;
            this.btnFormulaPaidDays.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaConveyance
            // 
            this.btnFormulaConveyance.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaConveyance.Appearance.Options.UseBackColor = true;
            this.btnFormulaConveyance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaConveyance.Location = new System.Drawing.Point(15, 108);
            this.btnFormulaConveyance.Name = "btnFormulaConveyance";
            this.btnFormulaConveyance.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaConveyance.TabIndex = 53;
            this.btnFormulaConveyance.Visible = false;
            this.btnFormulaConveyance.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaDA
            // 
            this.btnFormulaDA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaDA.Appearance.Options.UseBackColor = true;
            this.btnFormulaDA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaDA.Location = new System.Drawing.Point(15, 77);
            this.btnFormulaDA.Name = "btnFormulaDA";
            this.btnFormulaDA.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaDA.TabIndex = 52;
            this.btnFormulaDA.Visible = false;
            this.btnFormulaDA.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaBasic
            // 
            this.btnFormulaBasic.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaBasic.Appearance.Options.UseBackColor = true;
            this.btnFormulaBasic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaBasic.Location = new System.Drawing.Point(15, 46);
            this.btnFormulaBasic.Name = "btnFormulaBasic";
            this.btnFormulaBasic.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaBasic.TabIndex = 51;
            this.btnFormulaBasic.Visible = false;
            this.btnFormulaBasic.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaAnnualCTC
            // 
            this.btnFormulaAnnualCTC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaAnnualCTC.Appearance.Options.UseBackColor = true;
            this.btnFormulaAnnualCTC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaAnnualCTC.Location = new System.Drawing.Point(15, 15);
            this.btnFormulaAnnualCTC.Name = "btnFormulaAnnualCTC";
            this.btnFormulaAnnualCTC.Size = new System.Drawing.Size(83, 25);
            this.btnFormulaAnnualCTC.TabIndex = 50;
            this.btnFormulaAnnualCTC.Click += new EventHandler(this.btnFormulaButtons_Click);
            // 
            // btnFormulaClearAll
            // 
            this.btnFormulaClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormulaClearAll.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaClearAll.Appearance.Options.UseBackColor = true;
            this.btnFormulaClearAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaClearAll.Location = new System.Drawing.Point(519, 83);
            this.btnFormulaClearAll.Name = "btnFormulaClearAll";
            this.btnFormulaClearAll.Size = new System.Drawing.Size(110, 25);
            this.btnFormulaClearAll.TabIndex = 48;
            this.btnFormulaClearAll.Click += new EventHandler(this.btnFormulaClearAll_Click);
            // 
            // btnFormulaBackspace
            // 
            this.btnFormulaBackspace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormulaBackspace.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaBackspace.Appearance.Options.UseBackColor = true;
            this.btnFormulaBackspace.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaBackspace.Location = new System.Drawing.Point(403, 83);
            this.btnFormulaBackspace.Name = "btnFormulaBackspace";
            this.btnFormulaBackspace.Size = new System.Drawing.Size(110, 25);
            this.btnFormulaBackspace.TabIndex = 47;
            this.btnFormulaBackspace.Click += new EventHandler(this.btnFormulaBackspace_Click);
            // 
            // meFormulaExpress
            // 
            this.meFormulaExpress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.meFormulaExpress.Location = new System.Drawing.Point(6, 21);
            this.meFormulaExpress.Name = "meFormulaExpress";
            this.meFormulaExpress.Size = new System.Drawing.Size(627, 56);
            this.meFormulaExpress.TabIndex = 46;
            this.meFormulaExpress.UseOptimizedRendering = true;
            this.meFormulaExpress.KeyPress += new KeyPressEventHandler(this.meFormulaExpress_KeyPress);
            // 
            // btnFormulaVerify
            // 
            this.btnFormulaVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormulaVerify.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFormulaVerify.Appearance.Options.UseBackColor = true;
            this.btnFormulaVerify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFormulaVerify.Location = new System.Drawing.Point(287, 83);
            this.btnFormulaVerify.Name = "btnFormulaVerify";
            this.btnFormulaVerify.Size = new System.Drawing.Size(110, 25);
            this.btnFormulaVerify.TabIndex = 45;
            this.btnFormulaVerify.Click += new EventHandler(this.btnFormulaVerify_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(472, 314);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 25);
            this.btnSave.TabIndex = 46;
            this.btnSave.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(561, 314);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 25);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmFormulaBuilder
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 357);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbFormulaBuilder);
            this.Name = "FrmFormulaBuilder";
            this.Text = "FrmFormulaBuilder";
            this.Load += new EventHandler(this.FrmFormulaBuilder_Load);
            this.Controls.SetChildIndex(this.gbFormulaBuilder, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.gbFormulaBuilder.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meFormulaExpress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region deep code
        private System.Windows.Forms.GroupBox gbFormulaBuilder;
        private Panel panel3;
        private SimpleButton btnFormulaFinish;
        private SimpleButton btnFormulaCos;
        private SimpleButton btnFormulaSin;
        private SimpleButton btnFormulaSqrt;
        private SimpleButton btnFormulaUp;
        private SimpleButton btnFormulaRightBig;
        private SimpleButton btnFormulaRightMiddle;
        private SimpleButton btnFormulaRightSmall;
        private SimpleButton btnFormulaPercentage;
        private SimpleButton btnFormulaLeftBig;
        private SimpleButton btnFormulaLeftMiddle;
        private SimpleButton btnFormulaLeftSmall;
        private SimpleButton btnFormulaSlash;
        private SimpleButton btnFormulaStar;
        private SimpleButton btnFormulaMinus;
        private SimpleButton btnFormulaAdd;
        private Panel panel2;
        private SimpleButton btnFormulaDot;
        private SimpleButton btnFormulaThree;
        private SimpleButton btnFormulaSix;
        private SimpleButton btnFormulaNine;
        private SimpleButton btnFormulaTwo;
        private SimpleButton btnFormulaFive;
        private SimpleButton btnFormulaEight;
        private SimpleButton btnFormulaZero;
        private SimpleButton btnFormulaOne;
        private SimpleButton btnFormulaFour;
        private SimpleButton btnFormulaSeven;
        private Panel panel1;
        private SimpleButton btnFormulaConveyance;
        private SimpleButton btnFormulaDA;
        private SimpleButton btnFormulaBasic;
        private SimpleButton btnFormulaAnnualCTC;
        private SimpleButton btnFormulaClearAll;
        private SimpleButton btnFormulaBackspace;
        private DevExpress.XtraEditors.MemoEdit meFormulaExpress;
        private SimpleButton btnFormulaVerify;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private SimpleButton btnFormulaPayDays;
        private SimpleButton btnFormulaPaidDays;
        #endregion
    }
}
