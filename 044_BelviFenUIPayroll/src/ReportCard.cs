using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Entities.Report;

namespace BelviFen.UI.Payroll
{
    /// <summary>
    /// One report card of the payroll report list: the card's image over its title. The active
    /// image shows while the mouse is over the card; a click opens the card's report.
    /// </summary>
    public class ReportCard : UserControl
    {
        public delegate void ViewReportEvent(CardEntity entity);
        public delegate void PopFormEvent(CardEntity entity);
        public delegate void UpdateEntityEvent(CardEntity entity);

        public event ViewReportEvent ViewReport;
        public event PopFormEvent PopForm;
        public event UpdateEntityEvent OnUpdate;

        private readonly CardEntity entity;
        private readonly PictureBox picture = new PictureBox();
        private readonly PictureBox topRightIcon = new PictureBox();
        private readonly Label title = new Label();

        public ReportCard(CardEntity entity)
        {
            this.entity = entity;
            this.Size = new Size(122, 128);
            this.BackColor = Color.White;
            this.Cursor = Cursors.Hand;

            picture.SetBounds(21, 8, 80, 80);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Image = entity.NormalImage;
            topRightIcon.SetBounds(100, 2, 20, 20);
            topRightIcon.SizeMode = PictureBoxSizeMode.Zoom;
            topRightIcon.Image = entity.TopRightIconImage;
            topRightIcon.Visible = entity.TopRightIconVisiblity;
            title.SetBounds(2, 92, 118, 34);
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Text = entity.reportTemplate == null ? entity.Title : entity.reportTemplate.Title;
            this.Controls.AddRange(new Control[] { topRightIcon, picture, title });

            foreach (Control c in new Control[] { this, picture, title })
            {
                c.Click += (s, e) => { if (ViewReport != null) ViewReport(this.entity); };
                c.MouseEnter += (s, e) => { picture.Image = this.entity.ActiveImage ?? this.entity.NormalImage; };
                c.MouseLeave += (s, e) => { picture.Image = this.entity.NormalImage; };
            }
        }
    }
}
