/*
 * Gives a navigation bar a live settings panel: the bar passed to the constructor is held in
 * navigateBar1, and each control's event handler writes one setting straight to that bar or its
 * buttons. The current colour table is kept in m_navigateBarColorTable and shown in the property
 * grid, so choosing a preset, editing in the grid and pressing Set colors all go through that one
 * field. The constructor fills the two combo boxes from the bar before any handler can use them.
 * The starting values of the up-downs and check boxes are not pushed to the bar here; each setting
 * takes effect only once the user changes that control.
 */
using System;
using System.Windows.Forms;
using MT.WindowsUI.NavigationPane;

namespace App.Browser
{
    public partial class NavigationOptionsPanel : UserControl
    {
        /// <summary>
        /// Target of every handler; it is assigned after InitializeComponent, which is safe because
        /// the designer sets starting values before it attaches handlers, so no handler runs during
        /// that call.
        /// </summary>
        private NavigateBar navigateBar1;
        /// <summary>
        /// Colour table shown in the property grid; it is replaced whenever a preset is chosen, and
        /// btnSetColorTable_Click hands it back to the bar.
        /// </summary>
        private NavigateBarColorTable m_navigateBarColorTable;

        public NavigationOptionsPanel(NavigateBar navigateBar)
        {
            InitializeComponent();
            navigateBar1 = navigateBar;
            // Seven entries, one per case in cmbColorTable_SelectedIndexChanged; the switch goes
            // only by SelectedIndex, never by item text, so adding or removing an entry must be
            // matched there.
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            cmbColorTable.Items.Add("");
            // Items hold each button's ToString() text in the bar's button order;
            // cmbButtons_SelectedIndexChanged later compares that text with Caption.
            foreach (NavigateBarButton button in navigateBar1.NavigateBarButtons)
            {
                cmbButtons.Items.Add(button.ToString());
            }
            // Shows the bar's current table in the grid from the start, before any preset is
            // chosen.
            m_navigateBarColorTable = navigateBar1.NavigateBarColorTable;
            propertyGrid1.SelectedObject = m_navigateBarColorTable;
        }

        #region 自定义事件处理方法
        /// <summary>
        /// 改变导航栏背景和按钮的颜色方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbColorTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 through 6 picks a preset table, so choosing index 4, for example, applies
            // Office2007Blue to the bar.
            switch (cmbColorTable.SelectedIndex)
            {
                case 0:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.SystemColor;
                    break;
                case 1:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2003Blue;
                    break;
                case 2:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2003Silver;
                    break;
                case 3:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2003Olive;
                    break;
                case 4:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2007Blue;
                    break;
                case 5:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2007Black;
                    break;
                case 6:
                    navigateBar1.NavigateBarColorTable = NavigateBarColorTable.Office2007Silver;
                    break;
                // Index -1, or any index past 6, leaves the bar's table as it is, but the two
                // lines after the switch still run.
                default:
                    break;
            }

            // Reads the table back from the bar rather than from the preset, so the grid edits
            // whatever object the bar now holds.
            m_navigateBarColorTable = navigateBar1.NavigateBarColorTable;
            propertyGrid1.SelectedObject = m_navigateBarColorTable;
        }
        /// <summary>
        /// 切换指定按钮的可用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Flips the Enabled state of the button keyed "btn1" on each click; if the bar has no
            // such key, nothing happens.
            NavigateBarButton btn = navigateBar1.NavigateBarButtons.FindByKey("btn1");
            if (btn != null) btn.Enabled = !btn.Enabled;
        }
        /// <summary>
        /// 打开自定义按钮窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCustomMunuForm_Click(object sender, EventArgs e)
        {
            navigateBar1.RunMenuOptionsDialog();
        }
        /// <summary>
        /// 改变导航栏背景和按钮的颜色方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColorTable_Click(object sender, EventArgs e)
        {
            // Assigns the field's table, after any edits in the property grid, back to the bar.
            navigateBar1.NavigateBarColorTable = m_navigateBarColorTable;
        }
        /// <summary>
        /// 展开或闭合隐藏的子组件窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCollapsibleScreenParent_Click(object sender, EventArgs e)
        {
            if (navigateBar1.IsCollapsedMode)
            {
                // The flag is read once, before ShowCollapseScreen runs, so a single click runs
                // only one of the two branches: it shows the screen if it was hidden and hides it
                // if it was shown.
                bool shown = navigateBar1.IsCollapsibleScreenShowNow;
                if (!shown)
                    navigateBar1.ShowCollapseScreen();

                System.Threading.Thread.Sleep(4);
                if (shown)
                    navigateBar1.HideCollapseScreen();
            }
        }
        /// <summary>
        /// 展开或最小化导航栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCollapsibleScreenContainer_Click(object sender, EventArgs e)
        {
            // Switches collapsed mode to the opposite of IsCollapsedMode, so repeated clicks
            // alternate between the two modes.
            if (navigateBar1.IsCollapsedMode)
                navigateBar1.ChangeCollapseMode(false);
            else
                navigateBar1.ChangeCollapseMode(true);
        }
        /// <summary>
        /// 显示或隐藏折叠按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCollapsibleScreen_Click(object sender, EventArgs e)
        {
            // Each click inverts IsShowCollapseButton on the bar.
            navigateBar1.IsShowCollapseButton = !navigateBar1.IsShowCollapseButton;
        }
        /// <summary>
        /// 显示自定义子组件窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowCollapseScreenCaption_Click(object sender, EventArgs e)
        {
            // Looks up the button keyed "fm" and simulates a click on it; without that key the
            // click does nothing.
            NavigateBarButton btn = navigateBar1.NavigateBarButtons.FindByKey("fm");
            if (btn != null)
            {
                btn.PerformClick();
            }
        }
        #endregion

        #region 自定义函数处理方法
        /// <summary>
        /// 设置展开子组件的自动状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCollpaseEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Besides setting IsCollapsible, greys out every control on the Collapsibility tab
            // except this check box while collapsing is off, and re-enables them when it is turned
            // back on.
            navigateBar1.IsCollapsible = chkCollpaseEnable.Checked;
            btnShowCollapsibleScreenParent.Enabled = chkCollpaseEnable.Checked;
            btnShowCollapsibleScreenContainer.Enabled = chkCollpaseEnable.Checked;
            btnShowCollapsibleScreen.Enabled = chkCollpaseEnable.Checked;
            btnShowCollapsibleScreenParent.Enabled = chkCollpaseEnable.Checked;
            chkIsCollpaseScreenOnButtonSelect.Enabled = chkCollpaseEnable.Checked;
            chkShowCollapseScreenCaption.Enabled = chkCollpaseEnable.Checked;
        }
        /// <summary>
        /// 按钮选中时显示子组件窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsCollpaseScreenOnButtonSelect_CheckedChanged(object sender, EventArgs e)
        {
            navigateBar1.IsCollapseScreenShowOnButtonSelect = chkIsCollpaseScreenOnButtonSelect.Checked;
        }
        /// <summary>
        /// 导航栏按钮高度设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numButtonHeight_ValueChanged(object sender, EventArgs e)
        {
            navigateBar1.NavigateBarButtonHeight = (int)numButtonHeight.Value;
        }
        /// <summary>
        /// 导航栏中显示的按钮数设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void displayedCountUpDown_ValueChanged(object sender, EventArgs e)
        {
            navigateBar1.NavigateBarDisplayedButtonCount = (int)displayedCountUpDown.Value;
        }
        /// <summary>
        /// 要到导航栏中的按钮选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbButtons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selects the first button whose Caption equals the chosen item's text and stops
            // there; if no caption matches, SelectedButton is left unchanged.
            foreach (NavigateBarButton button in navigateBar1.NavigateBarButtons)
            {
                if (button.Caption.Equals(cmbButtons.SelectedItem.ToString()))
                {
                    navigateBar1.SelectedButton = button;
                    break;
                }
            }
        }

        /// <summary>
        /// 导航栏高度设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numUpDownPanelHeight_ValueChanged(object sender, EventArgs e)
        {
            // Range is 20 to the control's default maximum of 100, starting at 32.
            navigateBar1.OverFlowPanelHeight = (int)numUpDownPanelHeight.Value;
        }
        /// <summary>
        /// 导航栏中按钮的的位置调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numButtonPosition_ValueChanged(object sender, EventArgs e)
        {
            // Moves whichever button is currently selected on the bar to the chosen index, from 0
            // to 10; pick the button through cmbButtons first.
            navigateBar1.ChangeButtonPosition(navigateBar1.SelectedButton, (int)buttonPositionUpDown.Value);
        }
        /// <summary>
        /// 在导航栏中显示的最大按钮数调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numButtonCount_ValueChanged(object sender, EventArgs e)
        {
            // The value runs from 0 to 10 and starts at 6; it sets DisplayedButtonCount, a
            // different property from the one set by displayedCountUpDown.
            navigateBar1.DisplayedButtonCount = (int)displayedButtonCountUpDown.Value;
        }
        /// <summary>
        /// 显示按钮标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowCollapseScreenCaption_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the check box state to every button, so the state set on each button by any
            // earlier change is overwritten.
            foreach (NavigateBarButton btn in navigateBar1.NavigateBarButtons)
            {
                btn.IsShowCollapseScreenCaption = chkShowCollapseScreenCaption.Checked;
            }
        }

        private void numColorPaintAngle_ValueChanged(object sender, EventArgs e)
        {
            // Changes the angle on the table the bar currently holds, in steps of 10 from 0 to
            // 360, then calls Invalidate so the bar repaints with the new angle.
            navigateBar1.NavigateBarColorTable.PaintAngle = (float)numColorPaintAngle.Value;
            navigateBar1.Invalidate();
        }
        #endregion

        private void btnRTL_Click(object sender, EventArgs e)
        {
            // Anything other than Yes becomes Yes, and Yes becomes Inherit: starting from No, the
            // first click gives Yes and the second gives Inherit, not No.
            if(navigateBar1.RightToLeft != System.Windows.Forms.RightToLeft.Yes)            
                navigateBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;             
            else
                navigateBar1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
        }

        private void chkRTLForButtons_CheckedChanged(object sender, EventArgs e)
        {
            // Starts checked, but the bar receives the value only when the check state changes.
            navigateBar1.IsUseRTLforButtons = chkRTLForButtons.Checked;
        }

        private void chkRTLForMenuForm_CheckedChanged(object sender, EventArgs e)
        {
            navigateBar1.IsUseRTLforMenus = chkRTLForMenuForm.Checked;
        }
    }
}
