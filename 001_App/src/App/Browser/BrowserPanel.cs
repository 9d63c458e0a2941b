/*
 * Wraps a WebBrowser under a toolbar whose button handlers each make one browser call: reload,
 * move through history, or go to a start address.
 */
using System;
using System.Media;
using System.Resources;
using System.Windows.Forms;

using MX;

namespace App.Browser {
    public partial class BrowserPanel : UserControl {
        public BrowserPanel() {
            InitializeComponent();
            web_.Navigate(TextTransform.TransformAndIntern(""));
            // This navigation is issued right after the first, so the address built under the
            // application's base directory is the one that loads.
            web_.Navigate(AppDomain.CurrentDomain.BaseDirectory + TextTransform.TransformAndIntern(""));
        }

        private void menu_refresh__Click(object sender, EventArgs e) {
            web_.Refresh();
        }

        private void menu_previous__Click(object sender, EventArgs e) {
            web_.GoBack();
        }

        private void menu_next__Click(object sender, EventArgs e) {
            web_.GoForward();
        }

        private void menu_new__Click(object sender, EventArgs e) {
        }

        private void menu_home__Click(object sender, EventArgs e) {
            // This is the same address as the constructor's first navigation, not its
            // base-directory one.
            web_.Navigate(TextTransform.TransformAndIntern(""));
        }

        private void menu_reservations__Click(object sender, EventArgs e) {
        }
    }
}
