/*
 * A borderless splash window that fades in from transparent, stays fully opaque for about three
 * seconds, then fades out and closes itself. Three timers hand off in turn, and each 0.1 step of
 * opacity takes one 20 ms tick.
 */
using System;
using System.Windows.Forms;

namespace VelriNor
{
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
            tmrFadeIn.Start();
        }
        private void tmrFadeIn_Tick(object sender, EventArgs e)
        {
            // Starting from 0, nine ticks (about 180 ms) reach 0.9, where the opacity snaps to
            // fully opaque.
            this.Opacity = this.Opacity + .1;
            if (this.Opacity >= .9)
            {
                this.Opacity = 1;
                this.tmrFadeIn.Stop();
                this.tmrClose.Start();
            }
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            this.tmrFade.Start();
        }

        private void tmrFade_Tick(object sender, EventArgs e)
        {
            this.Opacity = this.Opacity - .1;
            if (this.Opacity <= .1)
            {
                this.Opacity = 0;
                this.Close();
                this.Dispose();
            }
        }
    }
}
