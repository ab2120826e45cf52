/*
 * Shows and edits the overtime settings of one Payclass in a DevExpress user control: which days
 * count as weekend, three overtime limits for each day of the week, and three weekend limits
 * behind an enable switch. The caller constructs the control, then calls Init, which keeps the
 * Payclass (or a default when given null) and copies its values into the editors through LoadData.
 * GetPayclass runs Save, which writes the editor values back into that same instance and returns
 * it. Weekend days are stored as a comma-separated string of day digits, matched against the Tag
 * of each check box in grpWeekendSetting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.UI.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// crm and the overridable LoadText come from ModuleBase or its ancestors, not from this class.
    /// </summary>
    public class PayClassModule : ModuleBase
    {
        #region Declaration

        /// <summary>
        /// The instance being edited: Init replaces it, LoadData swaps in a default when it is
        /// null, and Save changes it in place, so the caller gets back the object it passed to
        /// Init.
        /// </summary>
        Payclass _payclass;

        private System.ComponentModel.IContainer components;
        private GroupControl grpWeekendSetting;
        private CheckEdit ckbThursday;
        private CheckEdit ckbSunday;
        private CheckEdit ckbWednesday;
        private CheckEdit ckbSaturday;
        private CheckEdit ckbFriday;
        private CheckEdit ckbTuesday;
        private CheckEdit ckbMonday;
        private GroupControl grpWeekdaysOTSetting;
        private SpinEdit spinSunLevel3;
        private SpinEdit spinSatLevel3;
        private SpinEdit spinWedLevel3;
        private SpinEdit spinFriLevel3;
        private SpinEdit spinTuesLevel3;
        private SpinEdit spinThuLevel3;
        private SpinEdit spinMonLevel3;
        private LabelControl lblSunday;
        private SpinEdit spinSunLevel2;
        private SpinEdit spinSatLevel2;
        private SpinEdit spinWedLevel2;
        private LabelControl lblSaturday;
        private SpinEdit spinFriLevel2;
        private SpinEdit spinSunLevel1;
        private SpinEdit spinTuesLevel2;
        private SpinEdit spinSatLevel1;
        private LabelControl lblFriday;
        private SpinEdit spinThuLevel2;
        private SpinEdit spinWedLevel1;
        private SpinEdit spinFriLevel1;
        private SpinEdit spinMonLevel2;
        private SpinEdit spinTuesLevel1;
        private SpinEdit spinThuLevel1;
        private LabelControl lblThursday;
        private SpinEdit spinMonLevel1;
        private LabelControl lblWednesday;
        private LabelControl lblOTLevel3;
        private LabelControl lblTuesday;
        private LabelControl lblOTLevel2;
        private LabelControl lblMonday;
        private LabelControl lblOTLevel1;
        private CheckEdit ckbWeekendOTSetting;
        private PanelControl panWeekendOT;
        private SpinEdit spinWeekendsOT3Limit;
        private SpinEdit spinWeekendsOT2Limit;
        private SpinEdit spinWeekendsOT1Limit;
        private CheckEdit chkWeekDayMode;
        private CheckEdit chkWeekendsMode;

        #endregion


        #region Construction

        /// <summary>
        /// Builds the controls only; no data is shown until Init is called.
        /// </summary>
        public PayClassModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before GetPayclass, because only LoadData supplies a default when _payclass is
        /// null.
        /// </summary>
        public void Init(Payclass payclass)
        {
            _payclass = payclass;

            LoadData();
        }

        #endregion

        #region Event
        /// <summary>
        /// Runs once the control loads, so the English captions set in InitializeComponent are
        /// replaced by localized text.
        /// </summary>
        private void PayClass_Load(object sender, EventArgs e)
        {
            this.LoadText();
        }

        #endregion

        #region Public Method
        /// <summary>
        /// Each day label and its weekend check box share one localized string, looked up by the
        /// English day name.
        /// </summary>
        public override void LoadText()
        {
            //Week days
            this.lblMonday.Text = this.ckbMonday.Text = crm.GetString("Monday", "");
            this.lblTuesday.Text = this.ckbTuesday.Text = crm.GetString("Tuesday", "");
            this.lblWednesday.Text = this.ckbWednesday.Text = crm.GetString("Wednesday", "");
            this.lblThursday.Text = this.ckbThursday.Text = crm.GetString("Thursday", "");
            this.lblFriday.Text = this.ckbFriday.Text = crm.GetString("Friday", "");
            this.lblSaturday.Text = this.ckbSaturday.Text = crm.GetString("Saturday", "");
            this.lblSunday.Text = this.ckbSunday.Text = crm.GetString("Sunday", "");
        }

        #endregion

        #region Support Method

        private void LoadData()
        {
            // A null Payclass is replaced by the default, so every later line can read its fields
            // without a null check.
            _payclass = _payclass ?? Payclass.InitDefaultPayclass();

            // The mode is an int; only 1 checks the box, and Save writes 1 or 0 back, so any other
            // stored value comes back as 0.
            this.chkWeekDayMode.Checked = _payclass.WeekDayOTMode == 1;

            this.spinMonLevel1.Value = _payclass.MondayOT1Limit;
            this.spinMonLevel2.Value = _payclass.MondayOT2Limit;
            this.spinMonLevel3.Value = _payclass.MondayOT3Limit;

            this.spinTuesLevel1.Value = _payclass.TuesdayOT1Limit;
            this.spinTuesLevel2.Value = _payclass.TuesdayOT2Limit;
            this.spinTuesLevel3.Value = _payclass.TuesdayOT3Limit;

            this.spinWedLevel1.Value = _payclass.WednesdayOT1Limit;
            this.spinWedLevel2.Value = _payclass.WednesdayOT2Limit;
            this.spinWedLevel3.Value = _payclass.WednesdayOT3Limit;

            this.spinThuLevel1.Value = _payclass.ThursdayOT1Limit;
            this.spinThuLevel2.Value = _payclass.ThursdayOT2Limit;
            this.spinThuLevel3.Value = _payclass.ThursdayOT3Limit;

            this.spinFriLevel1.Value = _payclass.FridayOT1Limit;
            this.spinFriLevel2.Value = _payclass.FridayOT2Limit;
            this.spinFriLevel3.Value = _payclass.FridayOT3Limit;

            this.spinSatLevel1.Value = _payclass.SaturdayOT1Limit;
            this.spinSatLevel2.Value = _payclass.SaturdayOT2Limit;
            this.spinSatLevel3.Value = _payclass.SaturdayOT3Limit;

            this.spinSunLevel1.Value = _payclass.SundayOT1Limit;
            this.spinSunLevel2.Value = _payclass.SundayOT2Limit;
            this.spinSunLevel3.Value = _payclass.SundayOT3Limit;

            // For example, "6,0," splits into "6", "0" and a trailing "", and the empty piece is
            // skipped, so Saturday (Tag "6") and Sunday (Tag "0") get checked. Boxes are only set
            // to true here, never cleared.
            if (!String.IsNullOrEmpty(_payclass.WeekendSet))
            {
                foreach (string day in _payclass.WeekendSet.Split(','))
                {
                    if (day != string.Empty)
                    {
                        for (int count = 0; count < this.grpWeekendSetting.Controls.Count; count++)
                        {
                            // Every control in grpWeekendSetting must be a CheckEdit with a
                            // non-null Tag; a control added there without a Tag would make
                            // Tag.ToString() throw.
                            if (this.grpWeekendSetting.Controls[count].Tag.ToString() == day)
                            {
                                ((CheckEdit)this.grpWeekendSetting.Controls[count]).Checked = true;
                            }
                        }
                    }
                }
            }

            this.chkWeekendsMode.Checked = _payclass.WeekendsOTMode == 1;
            // Setting this box can raise CheckedChanged, which enables or disables panWeekendOT to
            // match.
            this.ckbWeekendOTSetting.Checked = _payclass.WeekendsOTEnabled;

            this.spinWeekendsOT1Limit.Value = _payclass.WeekendsOT1Limit;
            this.spinWeekendsOT2Limit.Value = _payclass.WeekendsOT2Limit;
            this.spinWeekendsOT3Limit.Value = _payclass.WeekendsOT3Limit;
        }

        /// <summary>
        /// Returns true, so Save always takes its writing branch and GetPayclass never returns
        /// null.
        /// </summary>
        private bool ValidateInputData()
        {
            return true;
        }

        /// <summary>
        /// Copies every editor back in the same field order LoadData reads them, then rebuilds
        /// WeekendSet from the check boxes.
        /// </summary>
        private bool Save()
        {
            if (ValidateInputData())
            {
                _payclass.WeekDayOTMode = this.chkWeekDayMode.Checked ? 1 : 0;

                _payclass.MondayOT1Limit = this.spinMonLevel1.Value;
                _payclass.MondayOT2Limit = this.spinMonLevel2.Value;
                _payclass.MondayOT3Limit = this.spinMonLevel3.Value;

                _payclass.TuesdayOT1Limit = this.spinTuesLevel1.Value;
                _payclass.TuesdayOT2Limit = this.spinTuesLevel2.Value;
                _payclass.TuesdayOT3Limit = this.spinTuesLevel3.Value;

                _payclass.WednesdayOT1Limit = this.spinWedLevel1.Value;
                _payclass.WednesdayOT2Limit = this.spinWedLevel2.Value;
                _payclass.WednesdayOT3Limit = this.spinWedLevel3.Value;

                _payclass.ThursdayOT1Limit = this.spinThuLevel1.Value;
                _payclass.ThursdayOT2Limit = this.spinThuLevel2.Value;
                _payclass.ThursdayOT3Limit = this.spinThuLevel3.Value;

                _payclass.FridayOT1Limit = this.spinFriLevel1.Value;
                _payclass.FridayOT2Limit = this.spinFriLevel2.Value;
                _payclass.FridayOT3Limit = this.spinFriLevel3.Value;

                _payclass.SaturdayOT1Limit = this.spinSatLevel1.Value;
                _payclass.SaturdayOT2Limit = this.spinSatLevel2.Value;
                _payclass.SaturdayOT3Limit = this.spinSatLevel3.Value;

                _payclass.SundayOT1Limit = this.spinSunLevel1.Value;
                _payclass.SundayOT2Limit = this.spinSunLevel2.Value;
                _payclass.SundayOT3Limit = this.spinSunLevel3.Value;

                // The loop walks the group's controls from last to first: Monday, Tuesday, Friday,
                // Saturday, Wednesday, Sunday, Thursday, the reverse of their order in
                // InitializeComponent. With Saturday and Sunday checked the result is "6,0,". Each
                // tag gets a trailing comma, and with none checked the string stays empty, which
                // LoadData skips.
                _payclass.WeekendSet = string.Empty;
                for (int count = this.grpWeekendSetting.Controls.Count - 1; count >= 0; count--)
                {
                    if (((CheckEdit)this.grpWeekendSetting.Controls[count]).Checked == true)
                    {
                        _payclass.WeekendSet += this.grpWeekendSetting.Controls[count].Tag.ToString() + ",";

                    }
                }

                _payclass.WeekendsOTMode = this.chkWeekendsMode.Checked ? 1 : 0;
                _payclass.WeekendsOTEnabled = this.ckbWeekendOTSetting.Checked;
                _payclass.WeekendsOT1Limit = this.spinWeekendsOT1Limit.Value;
                _payclass.WeekendsOT2Limit = this.spinWeekendsOT2Limit.Value;
                _payclass.WeekendsOT3Limit = this.spinWeekendsOT3Limit.Value;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the same instance passed to Init, now updated, or null if validation fails.
        /// </summary>
        public Payclass GetPayclass()
        {
            if (Save())
            {
                return _payclass;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Data Validation

        /// <summary>
        /// This handler is attached to the level-2 editors, spinBeforeLevel_ValueChange to level 1
        /// and spinNextLevel_ValueChange to level 3. The weekend editors get no handler.
        /// </summary>
        private void spinMiddlewareLevel_ValueChanged(object sender, EventArgs e)
        {
        }

        private void spinBeforeLevel_ValueChange(object sender, EventArgs e)
        {
        }

        private void spinNextLevel_ValueChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// panWeekendOT starts disabled in InitializeComponent, so the weekend limits stay
        /// read-only until this box is checked.
        /// </summary>
        private void ckbWeekendWorkAs_CheckedChanged(object sender, EventArgs e)
        {
            this.panWeekendOT.Enabled = this.ckbWeekendOTSetting.Checked;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tag holds the day number that LoadData and Save match against WeekendSet, Sunday "0"
        /// through Saturday "6".
        /// </summary>
        private void SetupCheckEdit(CheckEdit check, string name, string caption, string tag, Point location, Size size, int tabIndex)
        {
            check.Location = location;
            check.Name = name;
            check.Properties.AutoWidth = true;
            check.Properties.Caption = caption;
            check.Size = size;
            check.TabIndex = tabIndex;
            check.Tag = tag;
        }

        /// <summary>
        /// Each editor starts at 0 with a maximum of 1440. The labels say minutes, and 1440 is 24 ×
        /// 60. The int array is the decimal constructor's low, middle and high words plus flags, so
        /// {1440,0,0,0} is 1440 with no scale. A null handler leaves EditValueChanged unwired.
        /// </summary>
        private void SetupSpinEdit(SpinEdit spin, string name, Point location, int tabIndex, EventHandler valueChanged)
        {
            spin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spin.Location = location;
            spin.Name = name;
            spin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Down) });
            spin.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            spin.Size = new Size(56, 20);
            spin.TabIndex = tabIndex;
            if (valueChanged != null)
            {
                spin.EditValueChanged += valueChanged;
            }
        }

        /// <summary>
        /// Every label gets TabIndex 0.
        /// </summary>
        private void SetupLabel(LabelControl label, string name, string text, Point location, Size size)
        {
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = 0;
            label.Text = text;
        }

        /// <summary>
        /// BeginInit and SuspendLayout at the start pair with EndInit and ResumeLayout at the end,
        /// so property changes are applied together. The order in which the day boxes are added to
        /// grpWeekendSetting fixes the order Save writes into WeekendSet. Load is wired to
        /// PayClass_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpWeekendSetting = new GroupControl();
            this.ckbThursday = new CheckEdit();
            this.ckbSunday = new CheckEdit();
            this.ckbWednesday = new CheckEdit();
            this.ckbSaturday = new CheckEdit();
            this.ckbFriday = new CheckEdit();
            this.ckbTuesday = new CheckEdit();
            this.ckbMonday = new CheckEdit();
            this.grpWeekdaysOTSetting = new GroupControl();
            this.spinSunLevel3 = new SpinEdit();
            this.spinSatLevel3 = new SpinEdit();
            this.spinWedLevel3 = new SpinEdit();
            this.spinFriLevel3 = new SpinEdit();
            this.spinTuesLevel3 = new SpinEdit();
            this.spinThuLevel3 = new SpinEdit();
            this.spinMonLevel3 = new SpinEdit();
            this.lblSunday = new LabelControl();
            this.spinSunLevel2 = new SpinEdit();
            this.spinSatLevel2 = new SpinEdit();
            this.spinWedLevel2 = new SpinEdit();
            this.lblSaturday = new LabelControl();
            this.spinFriLevel2 = new SpinEdit();
            this.spinSunLevel1 = new SpinEdit();
            this.spinTuesLevel2 = new SpinEdit();
            this.spinSatLevel1 = new SpinEdit();
            this.lblFriday = new LabelControl();
            this.spinThuLevel2 = new SpinEdit();
            this.spinWedLevel1 = new SpinEdit();
            this.spinFriLevel1 = new SpinEdit();
            this.spinMonLevel2 = new SpinEdit();
            this.spinTuesLevel1 = new SpinEdit();
            this.spinThuLevel1 = new SpinEdit();
            this.lblThursday = new LabelControl();
            this.spinMonLevel1 = new SpinEdit();
            this.lblWednesday = new LabelControl();
            this.lblOTLevel3 = new LabelControl();
            this.lblTuesday = new LabelControl();
            this.lblOTLevel2 = new LabelControl();
            this.lblMonday = new LabelControl();
            this.lblOTLevel1 = new LabelControl();
            this.ckbWeekendOTSetting = new CheckEdit();
            this.panWeekendOT = new PanelControl();
            this.spinWeekendsOT3Limit = new SpinEdit();
            this.spinWeekendsOT2Limit = new SpinEdit();
            this.spinWeekendsOT1Limit = new SpinEdit();
            this.chkWeekDayMode = new CheckEdit();
            this.chkWeekendsMode = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWeekendSetting)).BeginInit();
            this.grpWeekendSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWeekdaysOTSetting)).BeginInit();
            this.grpWeekdaysOTSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbWeekendOTSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panWeekendOT)).BeginInit();
            this.panWeekendOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT3Limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT2Limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT1Limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekendsMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpWeekendSetting
            // 
            this.grpWeekendSetting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpWeekendSetting.Appearance.BackColor = Color.Transparent;
            this.grpWeekendSetting.Appearance.ForeColor = Color.Black;
            this.grpWeekendSetting.Appearance.Options.UseBackColor = true;
            this.grpWeekendSetting.Appearance.Options.UseForeColor = true;
            this.grpWeekendSetting.AppearanceCaption.BackColor = Color.FromArgb(192, 64, 0);
            this.grpWeekendSetting.AppearanceCaption.BorderColor = Color.Red;
            this.grpWeekendSetting.AppearanceCaption.ForeColor = Color.FromArgb(64, 64, 64);
            this.grpWeekendSetting.AppearanceCaption.Options.UseBackColor = true;
            this.grpWeekendSetting.AppearanceCaption.Options.UseBorderColor = true;
            this.grpWeekendSetting.AppearanceCaption.Options.UseForeColor = true;
            this.grpWeekendSetting.Controls.Add(this.ckbThursday);
            this.grpWeekendSetting.Controls.Add(this.ckbSunday);
            this.grpWeekendSetting.Controls.Add(this.ckbWednesday);
            this.grpWeekendSetting.Controls.Add(this.ckbSaturday);
            this.grpWeekendSetting.Controls.Add(this.ckbFriday);
            this.grpWeekendSetting.Controls.Add(this.ckbTuesday);
            this.grpWeekendSetting.Controls.Add(this.ckbMonday);
            this.grpWeekendSetting.Location = new Point(13, 15);
            this.grpWeekendSetting.LookAndFeel.SkinMaskColor = Color.GreenYellow;
            this.grpWeekendSetting.LookAndFeel.SkinMaskColor2 = Color.FromArgb(0, 0, 192);
            this.grpWeekendSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWeekendSetting.LookAndFeel.UseWindowsXPTheme = true;
            this.grpWeekendSetting.Name = "grpWeekendSetting";
            this.grpWeekendSetting.Size = new Size(838, 119);
            this.grpWeekendSetting.TabIndex = 0;
            this.grpWeekendSetting.Text = "Weekend Setting";
            // 
            // weekend day check boxes
            // 
            SetupCheckEdit(this.ckbThursday, "ckbThursday", "Thursday", "4", new Point(389, 38), new Size(72, 19), 4);
            SetupCheckEdit(this.ckbSunday, "ckbSunday", "Sunday", "0", new Point(252, 75), new Size(62, 19), 7);
            SetupCheckEdit(this.ckbWednesday, "ckbWednesday", "Wednesday", "3", new Point(252, 38), new Size(86, 19), 3);
            SetupCheckEdit(this.ckbSaturday, "ckbSaturday", "Saturday", "6", new Point(132, 75), new Size(70, 19), 6);
            SetupCheckEdit(this.ckbFriday, "ckbFriday", "Friday", "5", new Point(17, 75), new Size(53, 19), 5);
            SetupCheckEdit(this.ckbTuesday, "ckbTuesday", "Tuesday", "2", new Point(132, 38), new Size(68, 19), 2);
            SetupCheckEdit(this.ckbMonday, "ckbMonday", "Monday", "1", new Point(17, 38), new Size(64, 19), 1);
            // 
            // grpWeekdaysOTSetting
            // 
            this.grpWeekdaysOTSetting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpWeekdaysOTSetting.Appearance.BackColor = Color.Transparent;
            this.grpWeekdaysOTSetting.Appearance.BackColor2 = Color.Transparent;
            this.grpWeekdaysOTSetting.Appearance.BorderColor = Color.Lime;
            this.grpWeekdaysOTSetting.Appearance.Options.UseBackColor = true;
            this.grpWeekdaysOTSetting.Appearance.Options.UseBorderColor = true;
            this.grpWeekdaysOTSetting.AppearanceCaption.BackColor = Color.White;
            this.grpWeekdaysOTSetting.AppearanceCaption.BackColor2 = Color.White;
            this.grpWeekdaysOTSetting.AppearanceCaption.BorderColor = Color.FromArgb(0, 192, 0);
            this.grpWeekdaysOTSetting.AppearanceCaption.ForeColor = Color.Black;
            this.grpWeekdaysOTSetting.AppearanceCaption.Options.UseBackColor = true;
            this.grpWeekdaysOTSetting.AppearanceCaption.Options.UseBorderColor = true;
            this.grpWeekdaysOTSetting.AppearanceCaption.Options.UseForeColor = true;
            this.grpWeekdaysOTSetting.Controls.Add(this.chkWeekDayMode);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSunLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSatLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinWedLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinFriLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinTuesLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinThuLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinMonLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblSunday);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSunLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSatLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinWedLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblSaturday);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinFriLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSunLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinTuesLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinSatLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblFriday);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinThuLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinWedLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinFriLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinMonLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinTuesLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinThuLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblThursday);
            this.grpWeekdaysOTSetting.Controls.Add(this.spinMonLevel1);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblWednesday);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblOTLevel3);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblTuesday);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblOTLevel2);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblMonday);
            this.grpWeekdaysOTSetting.Controls.Add(this.lblOTLevel1);
            this.grpWeekdaysOTSetting.Location = new Point(13, 144);
            this.grpWeekdaysOTSetting.LookAndFeel.SkinMaskColor = Color.White;
            this.grpWeekdaysOTSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWeekdaysOTSetting.LookAndFeel.UseWindowsXPTheme = true;
            this.grpWeekdaysOTSetting.Name = "grpWeekdaysOTSetting";
            this.grpWeekdaysOTSetting.Size = new Size(838, 258);
            this.grpWeekdaysOTSetting.TabIndex = 8;
            this.grpWeekdaysOTSetting.Text = "Weekdays Overtime(OT) Setting";
            // 
            // weekday overtime level editors
            // 
            SetupSpinEdit(this.spinSunLevel3, "spinSunLevel3", new Point(549, 224), 29, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinSatLevel3, "spinSatLevel3", new Point(549, 198), 26, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinWedLevel3, "spinWedLevel3", new Point(549, 120), 17, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinFriLevel3, "spinFriLevel3", new Point(549, 172), 23, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinTuesLevel3, "spinTuesLevel3", new Point(549, 94), 14, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinThuLevel3, "spinThuLevel3", new Point(549, 146), 20, this.spinNextLevel_ValueChange);
            SetupSpinEdit(this.spinMonLevel3, "spinMonLevel3", new Point(549, 68), 11, this.spinNextLevel_ValueChange);
            SetupLabel(this.lblSunday, "lblSunday", "Sunday", new Point(20, 227), new Size(40, 14));
            SetupSpinEdit(this.spinSunLevel2, "spinSunLevel2", new Point(389, 224), 28, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinSatLevel2, "spinSatLevel2", new Point(389, 198), 25, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinWedLevel2, "spinWedLevel2", new Point(389, 120), 16, this.spinMiddlewareLevel_ValueChanged);
            SetupLabel(this.lblSaturday, "lblSaturday", "Saturday", new Point(20, 201), new Size(48, 14));
            SetupSpinEdit(this.spinFriLevel2, "spinFriLevel2", new Point(389, 172), 22, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinSunLevel1, "spinSunLevel1", new Point(230, 224), 27, this.spinBeforeLevel_ValueChange);
            SetupSpinEdit(this.spinTuesLevel2, "spinTuesLevel2", new Point(389, 94), 13, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinSatLevel1, "spinSatLevel1", new Point(230, 198), 24, this.spinBeforeLevel_ValueChange);
            SetupLabel(this.lblFriday, "lblFriday", "Friday", new Point(20, 175), new Size(31, 14));
            SetupSpinEdit(this.spinThuLevel2, "spinThuLevel2", new Point(389, 146), 19, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinWedLevel1, "spinWedLevel1", new Point(230, 120), 15, this.spinBeforeLevel_ValueChange);
            SetupSpinEdit(this.spinFriLevel1, "spinFriLevel1", new Point(230, 172), 21, this.spinBeforeLevel_ValueChange);
            SetupSpinEdit(this.spinMonLevel2, "spinMonLevel2", new Point(389, 68), 10, this.spinMiddlewareLevel_ValueChanged);
            SetupSpinEdit(this.spinTuesLevel1, "spinTuesLevel1", new Point(230, 94), 12, this.spinBeforeLevel_ValueChange);
            SetupSpinEdit(this.spinThuLevel1, "spinThuLevel1", new Point(230, 146), 18, this.spinBeforeLevel_ValueChange);
            SetupLabel(this.lblThursday, "lblThursday", "Thursday", new Point(20, 149), new Size(50, 14));
            SetupSpinEdit(this.spinMonLevel1, "spinMonLevel1", new Point(230, 68), 9, this.spinBeforeLevel_ValueChange);
            SetupLabel(this.lblWednesday, "lblWednesday", "Wednesday", new Point(20, 123), new Size(64, 14));
            SetupLabel(this.lblOTLevel3, "lblOTLevel3", "OT Level3 (Min)", new Point(550, 35), new Size(88, 14));
            SetupLabel(this.lblTuesday, "lblTuesday", "Tuesday", new Point(20, 97), new Size(46, 14));
            SetupLabel(this.lblOTLevel2, "lblOTLevel2", "OT Level2 (Min)", new Point(390, 35), new Size(88, 14));
            SetupLabel(this.lblMonday, "lblMonday", "Monday", new Point(20, 71), new Size(42, 14));
            SetupLabel(this.lblOTLevel1, "lblOTLevel1", "OT Level1 (Min)", new Point(231, 35), new Size(88, 14));
            // 
            // ckbWeekendOTSetting
            // 
            this.ckbWeekendOTSetting.Location = new Point(13, 410);
            this.ckbWeekendOTSetting.Name = "ckbWeekendOTSetting";
            this.ckbWeekendOTSetting.Properties.Appearance.BackColor = Color.Transparent;
            this.ckbWeekendOTSetting.Properties.Appearance.Options.UseBackColor = true;
            this.ckbWeekendOTSetting.Properties.AutoWidth = true;
            this.ckbWeekendOTSetting.Properties.Caption = "Weekends Overtime Setting";
            this.ckbWeekendOTSetting.Size = new Size(178, 19);
            this.ckbWeekendOTSetting.TabIndex = 30;
            this.ckbWeekendOTSetting.CheckedChanged += new EventHandler(this.ckbWeekendWorkAs_CheckedChanged);
            // 
            // panWeekendOT
            // 
            this.panWeekendOT.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panWeekendOT.Appearance.BackColor = Color.Transparent;
            this.panWeekendOT.Appearance.Options.UseBackColor = true;
            this.panWeekendOT.BorderStyle = BorderStyles.NoBorder;
            this.panWeekendOT.Controls.Add(this.chkWeekendsMode);
            this.panWeekendOT.Controls.Add(this.spinWeekendsOT3Limit);
            this.panWeekendOT.Controls.Add(this.spinWeekendsOT2Limit);
            this.panWeekendOT.Controls.Add(this.spinWeekendsOT1Limit);
            this.panWeekendOT.Enabled = false;
            this.panWeekendOT.Location = new Point(33, 439);
            this.panWeekendOT.Name = "panWeekendOT";
            this.panWeekendOT.Size = new Size(710, 40);
            this.panWeekendOT.TabIndex = 2;
            // 
            // weekend overtime level editors
            // 
            SetupSpinEdit(this.spinWeekendsOT3Limit, "spinWeekendsOT3Limit", new Point(529, 3), 34, null);
            SetupSpinEdit(this.spinWeekendsOT2Limit, "spinWeekendsOT2Limit", new Point(369, 3), 33, null);
            SetupSpinEdit(this.spinWeekendsOT1Limit, "spinWeekendsOT1Limit", new Point(210, 3), 32, null);
            // 
            // chkWeekDayMode
            // 
            this.chkWeekDayMode.Location = new Point(20, 32);
            this.chkWeekDayMode.Name = "chkWeekDayMode";
            this.chkWeekDayMode.Properties.Appearance.BackColor = Color.Transparent;
            this.chkWeekDayMode.Properties.Appearance.Options.UseBackColor = true;
            this.chkWeekDayMode.Properties.AutoWidth = true;
            this.chkWeekDayMode.Properties.Caption = "Use Minutes";
            this.chkWeekDayMode.Size = new Size(88, 19);
            this.chkWeekDayMode.TabIndex = 31;
            // 
            // chkWeekendsMode
            // 
            this.chkWeekendsMode.Location = new Point(3, 3);
            this.chkWeekendsMode.Name = "chkWeekendsMode";
            this.chkWeekendsMode.Properties.Appearance.BackColor = Color.Transparent;
            this.chkWeekendsMode.Properties.Appearance.Options.UseBackColor = true;
            this.chkWeekendsMode.Properties.AutoWidth = true;
            this.chkWeekendsMode.Properties.Caption = "Use Minutes";
            this.chkWeekendsMode.Size = new Size(88, 19);
            this.chkWeekendsMode.TabIndex = 35;
            // 
            // PayClassModule
            // 
            this.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panWeekendOT);
            this.Controls.Add(this.grpWeekdaysOTSetting);
            this.Controls.Add(this.grpWeekendSetting);
            this.Controls.Add(this.ckbWeekendOTSetting);
            this.DoubleBuffered = true;
            this.Name = "PayClassModule";
            this.Size = new Size(864, 504);
            this.Load += new EventHandler(this.PayClass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpWeekendSetting)).EndInit();
            this.grpWeekendSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckbThursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbWednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFriday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbTuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMonday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWeekdaysOTSetting)).EndInit();
            this.grpWeekdaysOTSetting.ResumeLayout(false);
            this.grpWeekdaysOTSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSunLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSatLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWedLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFriLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTuesLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinThuLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbWeekendOTSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panWeekendOT)).EndInit();
            this.panWeekendOT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT3Limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT2Limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeekendsOT1Limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekendsMode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
