using System.Drawing;
using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.CustomRunningbar
{
    /// <summary>
    /// The maker's busy indicator: a row of blocks (eight with ShowEight, else four) in which the
    /// block at Value is lit, green or blue. While Running, the lit block moves on by one block
    /// each step; a larger SpeedFactor makes the steps shorter.
    /// </summary>
    public class ALADINRunningBar : Control
    {
        private readonly Timer timerStep = new Timer();
        private int speedFactor = 1;

        public bool green { get; set; }

        public bool ShowEight { get; set; }

        public int Value { get; set; }

        public int SpeedFactor
        {
            get { return speedFactor; }
            set
            {
                speedFactor = value < 1 ? 1 : value;
                timerStep.Interval = 400 / speedFactor;
            }
        }

        public bool Running
        {
            get { return timerStep.Enabled; }
            set { timerStep.Enabled = value; }
        }

        public ALADINRunningBar()
        {
            DoubleBuffered = true;
            timerStep.Interval = 400;
            timerStep.Tick += (sender, e) =>
            {
                Value = (Value + 1) % (ShowEight ? 8 : 4);
                Invalidate();
            };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int blocks = ShowEight ? 8 : 4;
            int width = Width / blocks;
            for (int i = 0; i < blocks; i++)
            {
                Rectangle block = new Rectangle(i * width + 1, 1, width - 3, Height - 3);
                if (i == Value % blocks)
                {
                    e.Graphics.FillRectangle(green ? Brushes.LimeGreen : Brushes.RoyalBlue, block);
                }
                e.Graphics.DrawRectangle(Pens.Gray, block);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerStep.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
