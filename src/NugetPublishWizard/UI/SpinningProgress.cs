/*
 * Draws a status indicator. While State is Running, a timer advances TransistionSegment and
 * repaints a ring of twelve spokes that fade behind the current one. Otherwise it draws a red
 * cross for a failed Result, a green tick for a successful one, or nothing. Setting State starts
 * or stops the timer, and both setters repaint, so callers only set properties.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NugetPublishWizard.UI
{
    public class SpinningProgress : Control
    {
        private const int SegmentCount = 12;
        private readonly Timer _timer = new Timer();
        private ProcessState _state = ProcessState.NotStarted;
        private ProcessResult _result = ProcessResult.None;

        public SpinningProgress()
        {
            // Double buffering avoids flicker from the timed repaints; ResizeRedraw repaints on
            // resize because every shape scales with the control.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            AutoIncrementFrequency = 100;
            _timer.Tick += delegate
            {
                TransistionSegment = (TransistionSegment + 1) % SegmentCount;
                Invalidate();
            };
        }

        public double AutoIncrementFrequency
        {
            get { return _timer.Interval; }
            // Truncated to whole milliseconds; the Windows Forms timer rejects an interval below
            // 1.
            set { _timer.Interval = (int)value; }
        }

        public int TransistionSegment { get; set; }

        public ProcessState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // Leaving Running stops the ticks; TransistionSegment keeps its last value for the
                // next run.
                _timer.Enabled = value == ProcessState.Running;
                Invalidate();
            }
        }

        public ProcessResult Result
        {
            get { return _result; }
            set
            {
                _result = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Shapes fit the smaller side less 4 pixels: a 40×30 control gives a size of 26.
            float size = Math.Min(Width, Height) - 4;
            PointF center = new PointF(Width / 2f, Height / 2f);

            if (_state == ProcessState.Running)
            {
                for (int i = 0; i < SegmentCount; i++)
                {
                    double angle = i * 2 * Math.PI / SegmentCount;
                    // Counts spokes backwards from the lit one: with TransistionSegment 3, spoke 3
                    // gets 0, spoke 2 gets 1 and spoke 4 gets 11. The alpha, 255 - 18·distance,
                    // then runs from 255 down to 57.
                    int distance = (TransistionSegment - i + SegmentCount) % SegmentCount;
                    using (Pen pen = new Pen(Color.FromArgb(255 - distance * 18, Color.DimGray), 2))
                        e.Graphics.DrawLine(pen, center.X + (float)Math.Cos(angle) * size / 4, center.Y + (float)Math.Sin(angle) * size / 4,
                            center.X + (float)Math.Cos(angle) * size / 2, center.Y + (float)Math.Sin(angle) * size / 2);
                }
            }
            else if (_result == ProcessResult.Failed)
            {
                using (Pen pen = new Pen(Color.Firebrick, 3))
                {
                    e.Graphics.DrawLine(pen, center.X - size / 3, center.Y - size / 3, center.X + size / 3, center.Y + size / 3);
                    e.Graphics.DrawLine(pen, center.X - size / 3, center.Y + size / 3, center.X + size / 3, center.Y - size / 3);
                }
            }
            else if (_result == ProcessResult.Success)
            {
                using (Pen pen = new Pen(Color.ForestGreen, 3))
                    e.Graphics.DrawLines(pen, new PointF[] { new PointF(center.X - size / 3, center.Y), new PointF(center.X - size / 10, center.Y + size / 3), new PointF(center.X + size / 3, center.Y - size / 3) });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
