/*
 * Builds the main window of a license manager: a left-docked navigation bar with five buttons, a
 * splitter, and five fill-docked page panels, of which one is shown at a time. At construction the
 * form opens a log file and checks the license through a shared MXLicense object to pick trial or
 * registered mode and set the title. It then builds the navigation and pages and opens on the Help
 * page. Each button's selection handler hides every page panel and shows its own. Two static
 * MXLicense objects are shared with the pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MT.WindowsUI.NavigationPane;
using BRINOFEN.Eltalix.CALVOVEX;
using MT.WindowsUI;
using MX.LMS.Properties;

namespace App.Browser
{
    public class MainForm : Form
    {
        private ContainerControl _panelNavigator;
        private ContainerControl _panelLicense;
        private ContainerControl _panelProduct;
        private ContainerControl _panelCustomer;
        private ContainerControl _panelHelp;
        private ContainerControl _panelActivation;
        private NavigationOptionsPanel _navigatorPanel;
        private NavigateBar _navigateBar;
        private NavigateBarButton _navigateBarButtonProduct;
        private NavigateBarButton _navigateBarButtonCustomer;
        private NavigateBarButton _navigateBarButtonLicense;
        private NavigateBarButton _navigateBarButtonHelp;
        private NavigateBarButton _navigateBarButtonActions;
        private MTSplitter MtSplitter;
        public LicenseManagerPanel LicensePage;
        public LicenseEditor ProductPage;
        public RecordsPanel CustomerPage;
        public BrowserPanel AboutPage;
        public SettingsPanel ActivationPage;
        public FileLogger Logger;
        /// <summary>
        /// Set in the constructor so other code can reach the form; constructing a second MainForm
        /// would replace it.
        /// </summary>
        public static Form Instance;
        private IContainer components;
        private Panel panelMain;
        /// <summary>
        /// Static, so this key object and the license object below are shared by every MainForm and
        /// by the pages built in BuildNavigation, which receive these same instances.
        /// </summary>
        private static MXLicense _rsKey = new MXLicense();
        private static MXLicense _rsLicense = new MXLicense();
        private static readonly string pKey = "YOUR-PRODUCT-KEY";
        /// <summary>
        /// Instance field initializers run before the constructor body, so the key file beside the
        /// executable is named and its keys loaded before InitializeComponent; the return codes are
        /// stored in these fields.
        /// </summary>
        private int _setKeyFileResult = _rsKey.SetKeyFileName(AppDomain.CurrentDomain.BaseDirectory + "LicenseManager.key");
        private int _loadKeysResult = _rsKey.LoadLicenseKeys();
        /// <summary>
        /// Set by CheckValidity before BuildNavigation passes it to the activation page; in
        /// CheckValidity true selects trial mode and false registered mode.
        /// </summary>
        private bool _lValid = true;
        public string keyFileName = "";

        public MainForm()
        {
            Instance = this;
            keyFileName = "";
            // The logger must exist before BuildNavigation, which writes to it and hands it to the
            // license, product and customer pages.
            Logger = new FileLogger(AppDomain.CurrentDomain.BaseDirectory + "LicenseManager.log");
            Logger.Open();
            Logger.WriteEntry("");
            InitializeComponent();
            // Must run before BuildNavigation, because the activation page is given _lValid and
            // the license's key and computer name while it is built.
            CheckValidity();
            BuildNavigation();
            HideAllPages();
            // ActivationPage only exists after BuildNavigation, so loading its record has to come
            // after that call.
            ActivationPage.LoadRecord(true);
            _navigateBarButtonHelp.Select();
            // The handler is called directly with a null argument, which it ignores, so the Help
            // page is shown at start-up whether or not Select raises the selection event.
            _navigateBarButtonHelp_OnNavigateBarButtonSelected(null);
        }

        /// <summary>
        /// Chooses trial or registered mode from the validation result and the first product
        /// feature, then sets the title. Example: a result of 7 with a first feature containing
        /// "Trial" leaves _lValid false and gives "License Manager - Registered"; any result other
        /// than 7 gives "License Manager - Trial".
        /// </summary>
        private void CheckValidity()
        {
            var n = 0;
            string caption = "License Manager";
            // Validates using MXLicense.dll in the application base directory and the product key;
            // the integer result decides every branch below.
            n = _rsLicense.ValidateLicense(AppDomain.CurrentDomain.BaseDirectory + "MXLicense.dll", pKey);
            if (n == 7)
            {
                if (!_rsLicense.IsKeyValid(pKey))
                {
                    _lValid = true;
                }
                // Only the first product feature is read, so ProductFeatures needs at least one
                // entry when the result is 7. "Version" is tested first, so a feature containing
                // both words counts as "Version".
                if (_rsLicense.ProductFeatures[0].ToString().Contains("Version"))
                {
                    _lValid = true;
                }
                else if (_rsLicense.ProductFeatures[0].ToString().Contains("Trial"))
                {
                    _lValid = false;
                }
            }
            else
            {
                _lValid = true;
            }
            if (_lValid)
            {
                _rsLicense.Trial = true;
                caption += " - Trial";
            }
            else
            {
                _rsLicense.Trial = false;
                caption += " - Registered";
                // Loads machine information so that ComputerName can be compared with BindCode for
                // a bound license.
                _rsLicense.GetMachineInfo();
                var type = _rsLicense.LicenseType;
                // For a bound license, a differing computer name shows a modal error box and
                // appends a warning to the title, but the form still continues in registered mode.
                if (type == MXLicense.TypeOfLicense.Bound && _rsLicense.ComputerName != _rsLicense.BindCode)
                {
                    var importantWarning = "The registered name is changed on this computer.";
                    MessageBox.Show(importantWarning, "Registration",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    caption += " Warning: the name on the License is changed.";
                }
            }
            // Assigned after InitializeComponent set the title to its designer value, so this
            // caption is the one the user sees.
            Text = caption;
        }

        public void HasKeyFile()
        {
            var hasKeyFile = keyFileName != "";
        }

        /// <summary>
        /// Every Show method and selection handler calls this first, so any new page panel must be
        /// added here or it would stay visible under the next page. The panels must already exist;
        /// before BuildNavigation this would throw NullReferenceException.
        /// </summary>
        public void HideAllPages()
        {
            _panelLicense.Visible = false;
            _panelProduct.Visible = false;
            _panelCustomer.Visible = false;
            _panelHelp.Visible = false;
            _panelActivation.Visible = false;
        }

        public void ShowLicensePage()
        {
            HideAllPages();
            _panelLicense.Visible = true;
            // BringToFront puts the panel on top of the z-order so it is drawn above the other
            // overlapping fill-docked panels.
            _panelLicense.BringToFront();
        }

        public void ShowProductPage()
        {
            HideAllPages();
            _panelProduct.Visible = true;
            _panelProduct.BringToFront();
        }

        public void ShowHelpPage()
        {
            HideAllPages();
            _panelHelp.Visible = true;
            _panelHelp.BringToFront();
        }

        public void ShowActivationPage()
        {
            HideAllPages();
            _panelActivation.Visible = true;
            _panelActivation.BringToFront();
        }

        /// <summary>
        /// Creates the navigation bar, its five buttons, the splitter, the hidden options panel and
        /// the five page panels, then adds them to the form. The logger and license state must
        /// already be set, since both are passed to the pages here.
        /// </summary>
        public void BuildNavigation()
        {
            Logger.WriteEntry("");
            // Navigator
            _navigateBar = new NavigateBar(Environment.CurrentDirectory + @"\NavigatorStyles\xpLayout.xml");
            _navigateBar.Dock = DockStyle.Left;
            _navigateBar.IsShowCollapsibleScreen = true;
            _navigateBar.CollapsedScreenWidth = 150;
            _navigateBar.CollapsibleWidth = 32;
            _navigateBar.OnNavigateBarDisplayedButtonCountChanged += _navigateBar_OnNavigateBarDisplayedButtonCountChanged;
            _navigateBar.OnNavigateBarButtonSelected += _navigateBar_OnNavigateBarButtonSelected;
            _navigateBar.OnNavigateBarButtonSelecting += _navigateBar_OnNavigateBarButtonSelecting;
            _navigateBar.OnNavigateBarColorChanged += _navigateBar_OnNavigateBarColorChanged;
            _navigateBar.HandleCreated += _navigateBar_HandleCreated;
            _navigateBar.RightToLeftChanged += _navigateBar_RightToLeftChanged;
            _navigateBar.Width = 150;
            Logger.WriteEntry("");
            // Button Product
            _navigateBarButtonProduct = new NavigateBarButton("Product", Resources.Product24);
            // Each button gets its own Label as related control with the same font, colours and
            // padding; only the text differs between buttons.
            _navigateBarButtonProduct.RelatedControl = new Label();
            _navigateBarButtonProduct.RelatedControl.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            _navigateBarButtonProduct.RelatedControl.ForeColor = Color.DarkSlateGray;
            _navigateBarButtonProduct.RelatedControl.BackColor = Color.Lavender;
            _navigateBarButtonProduct.RelatedControl.Padding = new Padding(6);
            _navigateBarButtonProduct.RelatedControl.Text = "Show Title for Product Panel";
            _navigateBarButtonProduct.CaptionDescription = "";
            _navigateBarButtonProduct.Key = "ProductButton1";
            _navigateBarButtonProduct.OnNavigateBarButtonSelected += _navigateBarButtonProduct_OnNavigateBarButtonSelected;
            //Button Customer
            _navigateBarButtonCustomer = new NavigateBarButton("Customer", Resources.Customer24);
            _navigateBarButtonCustomer.RelatedControl = new Label();
            _navigateBarButtonCustomer.RelatedControl.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            _navigateBarButtonCustomer.RelatedControl.ForeColor = Color.DarkSlateGray;
            _navigateBarButtonCustomer.RelatedControl.BackColor = Color.Lavender;
            _navigateBarButtonCustomer.RelatedControl.Padding = new Padding(6);
            _navigateBarButtonCustomer.RelatedControl.Text = "Show Title for Customer Panel";
            _navigateBarButtonCustomer.CaptionDescription = "Auto Generated Description Title";
            _navigateBarButtonCustomer.Key = "WindowsUIServerTimeButton1";
            _navigateBarButtonCustomer.OnNavigateBarButtonSelected += _navigateBarButtonCustomer_OnNavigateBarButtonSelected;
            //Button License
            _navigateBarButtonLicense = new NavigateBarButton("License", Resources.License24);
            _navigateBarButtonLicense.RelatedControl = new Label();
            _navigateBarButtonLicense.RelatedControl.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            _navigateBarButtonLicense.RelatedControl.ForeColor = Color.DarkSlateGray;
            _navigateBarButtonLicense.RelatedControl.BackColor = Color.Lavender;
            _navigateBarButtonLicense.RelatedControl.Padding = new Padding(6);
            _navigateBarButtonLicense.RelatedControl.Text = "Show Title for License Panel";
            _navigateBarButtonLicense.CaptionDescription = "Auto Generated Description Title";
            _navigateBarButtonLicense.Key = "WindowsUIServerTimeButton2";
            _navigateBarButtonLicense.OnNavigateBarButtonSelected += _navigateBarButtonLicense_OnNavigateBarButtonSelected;
            //Button Help
            _navigateBarButtonHelp = new NavigateBarButton("Help", Resources.Help24);
            _navigateBarButtonHelp.RelatedControl = new Label();
            _navigateBarButtonHelp.RelatedControl.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            _navigateBarButtonHelp.RelatedControl.ForeColor = Color.DarkSlateGray;
            _navigateBarButtonHelp.RelatedControl.BackColor = Color.Lavender;
            _navigateBarButtonHelp.RelatedControl.Padding = new Padding(6);
            _navigateBarButtonHelp.RelatedControl.Text = "Show Title for Help Panel";
            _navigateBarButtonHelp.CaptionDescription = "Auto Generated Description Title";
            _navigateBarButtonHelp.Key = "WindowsUIServerTimeButton3";
            _navigateBarButtonHelp.OnNavigateBarButtonSelected += _navigateBarButtonHelp_OnNavigateBarButtonSelected;
            //Button Actions
            _navigateBarButtonActions = new NavigateBarButton("Actions", Resources.Action24);
            _navigateBarButtonActions.RelatedControl = new Label();
            _navigateBarButtonActions.RelatedControl.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            _navigateBarButtonActions.RelatedControl.ForeColor = Color.DarkSlateGray;
            _navigateBarButtonActions.RelatedControl.BackColor = Color.Lavender;
            _navigateBarButtonActions.RelatedControl.Padding = new Padding(6);
            _navigateBarButtonActions.RelatedControl.Text = "Show Title for Action Panel";
            _navigateBarButtonActions.CaptionDescription = "Auto Generated Description Title";
            _navigateBarButtonActions.Key = "WindowsUIServerTimeButton3";
            _navigateBarButtonActions.OnNavigateBarButtonSelected += _navigateBarButtonActions_OnNavigateBarButtonSelected;
            // Buttons are added in this order, giving indexes Actions 0, Product 1, Customer 2,
            // License 3 and Help 4, which the bar's selection handler copies into the options
            // panel.
            _navigateBar.NavigateBarButtons.Add(_navigateBarButtonActions);
            _navigateBar.NavigateBarButtons.Add(_navigateBarButtonProduct);
            _navigateBar.NavigateBarButtons.Add(_navigateBarButtonCustomer);
            _navigateBar.NavigateBarButtons.Add(_navigateBarButtonLicense);
            _navigateBar.NavigateBarButtons.Add(_navigateBarButtonHelp);
            Logger.WriteEntry("");
            // MTSplitter
            MtSplitter = new MTSplitter();
            MtSplitter.Size = new Size(7, 100);
            MtSplitter.SplitterPointCount = 10;
            MtSplitter.SplitterPaintAngle = 360f;
            MtSplitter.Dock = DockStyle.Left;
            // The options panel wraps the navigation bar and sits in _panelNavigator, which starts
            // hidden and is docked on the side opposite the bar.
            _navigatorPanel = new NavigationOptionsPanel(_navigateBar);
            _navigatorPanel.Dock = DockStyle.Fill;
            _panelNavigator = new ContainerControl();
            _panelNavigator.Width = _navigatorPanel.Width;
            _panelNavigator.Controls.Add(_navigatorPanel);
            _panelNavigator.Dock = DockStyle.Right;
            _panelNavigator.Visible = false;
            Logger.WriteEntry("");
            // License Panel
            LicensePage = new LicenseManagerPanel(_rsKey, _rsLicense);
            LicensePage.SetLogger(Logger);
            LicensePage.Dock = DockStyle.Fill;
            _panelLicense = new ContainerControl();
            _panelLicense.Width = LicensePage.Width;
            _panelLicense.Controls.Add(LicensePage);
            _panelLicense.Dock = DockStyle.Fill;
            _panelLicense.Visible = false;
            ProductPage = new LicenseEditor(_rsKey);
            ProductPage.SetLogger(Logger);
            ProductPage.Dock = DockStyle.Fill;
            _panelProduct = new ContainerControl();
            _panelProduct.Width = ProductPage.Width;
            _panelProduct.Controls.Add(ProductPage);
            _panelProduct.Dock = DockStyle.Fill;
            _panelProduct.Visible = false;
            CustomerPage = new RecordsPanel();
            CustomerPage.SetStatusLog(Logger);
            CustomerPage.Dock = DockStyle.Fill;
            _panelCustomer = new ContainerControl();
            _panelCustomer.Width = CustomerPage.Width;
            _panelCustomer.Controls.Add(CustomerPage);
            _panelCustomer.Dock = DockStyle.Fill;
            _panelCustomer.Visible = false;
            AboutPage = new BrowserPanel();
            AboutPage.Dock = DockStyle.Fill;
            _panelHelp = new ContainerControl();
            _panelHelp.Width = AboutPage.Width;
            _panelHelp.Controls.Add(AboutPage);
            this._panelHelp.Dock = DockStyle.Fill;
            this._panelHelp.Visible = false;
            this.ActivationPage = new SettingsPanel();
            // Hands the form itself, the trial flag from CheckValidity and the license's key and
            // computer name to the activation page.
            this.ActivationPage.ApplyLicenseInfo(this, this._lValid, MainForm._rsLicense.KEY, MainForm._rsLicense.ComputerName);
            this.ActivationPage.Dock = DockStyle.Fill;
            this._panelActivation = new ContainerControl();
            this._panelActivation.Width = this.ActivationPage.Width;
            this._panelActivation.Controls.Add(this.ActivationPage);
            this._panelActivation.Dock = DockStyle.Fill;
            this._panelActivation.Visible = false;
            // The five page panels all dock Fill and overlap, so their Visible flags and z-order
            // decide which page the user sees.
            Controls.AddRange(new Control[]
            {
                MtSplitter,
                _navigateBar,
                _panelNavigator,
                _panelLicense,
                _panelProduct,
                _panelCustomer,
                _panelHelp,
                _panelActivation
            });
            // Every page panel was created hidden already; the constructor shows the Help page
            // after this returns.
            HideAllPages();
            Logger.WriteEntry("");
        }

        /// <summary>
        /// Mirrors the layout for right-to-left text: bar and splitter move to the right edge and
        /// the options panel to the left, and they move back when the setting is turned off.
        /// </summary>
        private void _navigateBar_RightToLeftChanged(object sender, EventArgs e)
        {
            var rightToLeft =
                this._navigateBar.RightToLeft;
            if (rightToLeft == RightToLeft.Yes)
            {
                this._panelNavigator.Dock = DockStyle.Left;
                _navigateBar.Dock = DockStyle.Right;
                MtSplitter.Dock = DockStyle.Right;
            }
            else
            {
                this._panelNavigator.Dock = DockStyle.Right;
                this._navigateBar.Dock = DockStyle.Left;
                MtSplitter.Dock = DockStyle.Left;
            }
        }

        /// <summary>
        /// Keeps the splitter gradient matching the bar's normal button colours whenever the colour
        /// table changes; a transparent border hides the splitter outline.
        /// </summary>
        private void _navigateBar_OnNavigateBarColorChanged(object sender, EventArgs e)
        {
            MtSplitter.SplitterLightColor = _navigateBar.NavigateBarColorTable.ButtonNormalBegin;
            MtSplitter.SplitterDarkColor = _navigateBar.NavigateBarColorTable.ButtonNormalEnd;
            MtSplitter.SplitterBorderColor = Color.Transparent;
        }

        private void _navigateBar_HandleCreated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected button's position into the options panel's up-down control;
        /// selecting Help, for example, sets it to 4. The null checks cover events raised before
        /// both objects exist.
        /// </summary>
        private void _navigateBar_OnNavigateBarButtonSelected(NavigateBarButton button)
        {
            if (_navigateBar != null && _navigatorPanel != null)
            {
                _navigatorPanel.buttonPositionUpDown.Value =
                    this._navigateBar.NavigateBarButtons.IndexOf(button);
            }
        }

        private void _navigateBar_OnNavigateBarButtonSelecting(
            NavigateBarButtonCancelEventArgs e)
        {
        }

        /// <summary>
        /// Does the same work as a Show method for the customer panel, which has no Show method of
        /// its own.
        /// </summary>
        private void _navigateBarButtonCustomer_OnNavigateBarButtonSelected(NavigateBarButtonEventArgs e)
        {
            HideAllPages();
            _panelCustomer.Visible = true;
            _panelCustomer.BringToFront();
        }

        private void _navigateBarButtonLicense_OnNavigateBarButtonSelected(NavigateBarButtonEventArgs e)
        {
            // ShowLicensePage hides all pages itself, so this first call repeats that step without
            // changing the result.
            HideAllPages();
            ShowLicensePage();
        }

        private void _navigateBarButtonHelp_OnNavigateBarButtonSelected(NavigateBarButtonEventArgs e)
        {
            HideAllPages();
            ShowHelpPage();
        }

        private void _navigateBarButtonActions_OnNavigateBarButtonSelected(NavigateBarButtonEventArgs e)
        {
            HideAllPages();
            ShowActivationPage();
        }

        private void _navigateBarButtonProduct_OnNavigateBarButtonSelected(NavigateBarButtonEventArgs e)
        {
            HideAllPages();
            _panelProduct.Visible = true;
            _panelProduct.BringToFront();
        }

        /// <summary>
        /// Keeps the options panel's count field in step with the number of buttons the bar
        /// currently displays.
        /// </summary>
        private void _navigateBar_OnNavigateBarDisplayedButtonCountChanged()
        {
            _navigatorPanel.displayedButtonCountUpDown.Value =
                this._navigateBar.DisplayedButtonCount;
        }

        /// <summary>
        /// Wired in InitializeComponent; closes the log file opened in the constructor as the
        /// window closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Logger != null)
            {
                Logger.CloseLog();
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the beige background panel that fills the client area, sets a 784 by 564 client
        /// size, centres the form on screen and wires FormClosing; CheckValidity later replaces the
        /// title set here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panelMain = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Beige;
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(784, 564);
            this.panelMain.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.panelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ms";
            this.FormClosing += MainForm_FormClosing;
            this.ResumeLayout(false);
        }
    }
}
