/*
 * A Button that puts its image left of its text, with BaseColor and ButtonText passing straight
 * through to BackColor and Text for the designer code to set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Browser
{
    public class ActionButton : Button
    {
        public ActionButton()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
