// Stand-in for CristiPotlog.Controls.WizardPage, the page of a third-party wizard control that no registry
// serves: a Panel that shows its title and description in a header band at its top.
using System.Drawing;
using System.Windows.Forms;

namespace CristiPotlog.Controls
{
    public enum WizardPageStyle
    {
        Standard,
        Welcome,
        Finish
    }

    public class WizardPage : Panel
    {
        private const int HeaderHeight = 64;
        private const int WelcomeImageWidth = 164;

        public string Title { get; set; }
        public string Description { get; set; }
        public WizardPageStyle Style { get; set; }

        public WizardPage()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Wizard wizard = Parent as Wizard;
            int left = 12;

            if (Style == WizardPageStyle.Standard)
            {
                e.Graphics.FillRectangle(SystemBrushes.Window, 0, 0, Width, HeaderHeight);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, Width, HeaderHeight);
                if (wizard != null && wizard.HeaderImage != null)
                    e.Graphics.DrawImage(wizard.HeaderImage, Width - HeaderHeight + 8, 8, HeaderHeight - 16, HeaderHeight - 16);
            }
            else
            {
                left = WelcomeImageWidth + 10;
                if (wizard != null && wizard.WelcomeImage != null)
                    e.Graphics.DrawImage(wizard.WelcomeImage, 0, 0, WelcomeImageWidth, Height);
            }

            using (Font titleFont = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Title, titleFont, new Point(left, 10), ForeColor);
            TextRenderer.DrawText(e.Graphics, Description, Font, new Rectangle(left + 12, 30, Width - left - HeaderHeight - 12, HeaderHeight - 30), ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
