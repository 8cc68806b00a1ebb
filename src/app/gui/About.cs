/*
 * Shows the about dialog: the constructor fills in version and date from Program and rebuilds both
 * link labels, and clicking a link hands its stored target to the shell through Process.Start.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Langu.app.gui
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labAppVerzeValue.Text = Langu.Program.APP_VERZE;
            labAppDatumValue.Text = Langu.Program.APP_DATUM;
            lilAutorEmail.Text = "E-MAIL: " + "zenlazo@mail.example";
            // The designer link is dropped and replaced by one that starts after the prefix and
            // spans only the address; its target, kept as LinkData, is what the click handlers
            // open.
            lilAutorEmail.Links.Clear();
            lilAutorEmail.Links.Add("E-MAIL: ".Length, "zenlazo@mail.example".Length, "mailto:zenlazo@mail.example");
            lilAutorWeb.Text = "WEB: " + "http://www.zenlazo.example/";
            lilAutorWeb.Links.Clear();
            lilAutorWeb.Links.Add("WEB: ".Length, "http://www.zenlazo.example/".Length, "http://www.zenlazo.example/");
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lilAutorEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void lilAutorWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        
    }
}
