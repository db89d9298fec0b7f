/*
 * Shows a click-through guide. The window opens on a cover picture, and each click on the picture
 * box shows the next of six pictures. On the click that shows the sixth, the box is disabled, the
 * picture is held for one second and the window closes. The count property is the index of the
 * picture the next click shows; it starts at 0 and is raised after every click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class GuideMapFrm : Form
    {
        public GuideMapFrm()
        {
            InitializeComponent();
        }

        private int count
        {
            get;
            set;
        }

        private int maxCount
        {
            get;
            set;
        }

        private List<Image> images = new List<Image>();

        private void GuideMapFrm_Load(object sender, EventArgs e)
        {
            images.Clear();
            images.Add(Properties.Resources._1);
            images.Add(Properties.Resources._2);
            images.Add(Properties.Resources._3);
            images.Add(Properties.Resources._4);
            images.Add(Properties.Resources._5);
            images.Add(Properties.Resources._6);
            // maxCount is the index of the last picture and must equal images.Count - 1. With six
            // pictures that is 5; a wrong value either closes early or indexes past the list.
            maxCount = 5;
            this.pictureBox1.Image = Properties.Resources._0;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Trace: the cover shows at load, clicks one to six show _1 to _6 (count 0 to 5), and
            // the sixth click closes the window.
            pictureBox1.Image = images[count];
            if (count == maxCount)
            {
                // The box is disabled, so a click during the one-second pause cannot index past
                // the list.
                this.pictureBox1.Enabled = false;
                // Painted now, so the last picture shows for the second before closing.
                this.pictureBox1.Refresh();
                // This sleeps on the UI thread, so the window does not respond during that second.
                System.Threading.Thread.Sleep(1000);
                this.Close();
            }
            count++;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
