/*
 * Scrolling caption control: a WinForms timer ticks on the UI thread, shifts the drawing offset
 * one pixel left on each tick and invalidates, and OnPaint draws the caption at that offset along
 * the top edge. Active and Speed pass straight through to the timer, and each caption setter
 * repaints at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaVex.CustomControl
{
    /// <summary>
    /// Telop: paints Caption and, while Active, moves it one pixel to the left every Speed
    /// milliseconds; once it has left on the left it comes in again from the right.
    /// </summary>
    public class cctTelop : Control
    {
        private string m_strCaption = "";
        private Color m_objCaptionColor = Color.Black;
        private Font m_objCaptionFont = Control.DefaultFont;
        /// <summary>
        /// X offset of the caption; it starts at 0, so the caption first appears at the left edge
        /// and then moves left.
        /// </summary>
        private int m_intLeft;
        private Timer m_objTimer;

        public cctTelop()
        {
            // Avoids flicker from the repaint that every tick asks for.
            DoubleBuffered = true;
            m_objTimer = new Timer();
            m_objTimer.Tick += m_objTimer_Tick;
        }

        public bool Active
        {
            get { return m_objTimer.Enabled; }
            set { m_objTimer.Enabled = value; }
        }

        public int Speed
        {
            get { return m_objTimer.Interval; }
            set { m_objTimer.Interval = value; }
        }

        public string Caption
        {
            get { return m_strCaption; }
            set
            {
                m_strCaption = value;
                Invalidate();
            }
        }

        public Color CaptionColor
        {
            get { return m_objCaptionColor; }
            set
            {
                m_objCaptionColor = value;
                Invalidate();
            }
        }

        public Font CaptionFont
        {
            get { return m_objCaptionFont; }
            set
            {
                m_objCaptionFont = value;
                Invalidate();
            }
        }

        private void m_objTimer_Tick(object sender, EventArgs e)
        {
            // The caption wraps only once all of it is past the left edge: with a caption 80
            // pixels wide, the check first holds at -81, and the caption starts again at the right
            // edge, at Width.
            m_intLeft = m_intLeft - 1;
            if (m_intLeft + TextRenderer.MeasureText(m_strCaption, m_objCaptionFont).Width < 0)
                m_intLeft = Width;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, m_strCaption, m_objCaptionFont, new Point(m_intLeft, 0), m_objCaptionColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_objTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
