/*
 * Runs a check of the installations found for a product code and serial number, and shows what it
 * finds. DisplayTabPage drives the page sequence. btnNext calls Recheck, which shows Wait. Wait
 * runs System_Retrieve, which moves to Test or ProductFail. Test runs System_Test, which fills
 * Results and moves to Result or ProductOk. Each step calls the next one synchronously on the UI
 * thread, so the whole run finishes inside the Recheck call. Results is the shared state:
 * System_Test appends to it, Result_Prepare copies it into lvProblems in the same order, and the
 * selection handlers index back into it.
 */
using rennero.common.checker.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
///     Checker window
/// </summary>
public sealed class MainForm : Form
{
    /// <summary>
    ///     Local variables
    /// </summary>
    public ScanManager Checker;
    /// <summary>
    /// Findings of the run, in the order AddResult appended them; list view rows map to these
    /// entries by index.
    /// </summary>
    public List<CheckResult> Results;
    /// <summary>
    /// Product code passed unchanged to ScanManager.SelectInstallForPackageProduct; empty when the
    /// default constructor is used.
    /// </summary>
    private string PRODUCT_CODE;
    private string PRODUCT_SERIALNUMBER;

    private IContainer components;
    private Label lbTitle;
    private ToolStrip toolStrip1;
    private ToolStripDropDownButton tsddMenu;
    private ToolStripMenuItem tsmiSupport;
    private ToolStripMenuItem tsmiAbout;
    private ToolStripSeparator tsSeparator;
    private PictureBox pbIcon;
    private ImageList imageList;
    private NotifyIcon notifyIcon1;
    private Button btnCancel;
    private TabPage tabProductFail;
    private Label lbProductFail;
    private TabPage tabProductOK;
    private Label lbProductOk;
    private TabPage tabResult;
    private ListView lvProblems;
    private ColumnHeader chName;
    private ColumnHeader chDescription;
    private TabPage tabTest;
    private Label lbWait;
    private TabPage tabDetails;
    private Label lbDetails;
    private ListView lvDetails;
    private ColumnHeader chDetailsName;
    private ColumnHeader chDetailsValue;
    private TabPage tabWait;
    private Label lbSearch;
    private TabPage tabStart;
    private Button btnNext;
    private Label lbStart;
    /// <summary>
    /// Its pages are selected only from code, through DisplayTabPage.
    /// </summary>
    private QuietTabControl tabChecker;
    private ProgressBar pbWait;
    private ProgressBar pbTest;
    private Button btnDescription;
    private Button btnMoreInfo;
    private Button btnSoftwareDownload;
    private Label lbName;

    /// <summary>
    ///     Default constructor
    /// </summary>
    public MainForm()
        : this(string.Empty, string.Empty)
    {
    }

    /// <summary>
    ///     Overload constructor
    /// </summary>
    /// <param name="pGuid">Guid of the product to check</param>
    /// <param name="pSerialNumber">SerialNUmber of the product to check</param>
    public MainForm(string pGuid, string pSerialNumber)
    {
        InitializeComponent();
        // Whether the window stays above the others comes from the application settings.
        TopMost = AppSettings.IgTopMost;

        var osInfos = Environment.OSVersion;
        var vo = osInfos.Version;
        // Major version 5 is Windows 2000/XP; there the toolstrip gets a renderer that draws no
        // border.
        if (vo.Major == 5)
        {
            toolStrip1.Renderer = new NoBorderRenderer();
        }

        Results = new List<CheckResult>();
        Checker = new ScanManager();
        PRODUCT_CODE = pGuid;
        PRODUCT_SERIALNUMBER = pSerialNumber;
        // Start only enables Cancel and selects the start page, so constructing the form runs no
        // check.
        DisplayTabPage(TabCheckerPageType.Start);
    }

    /// <summary>
    ///     Default destructor
    /// </summary>
    ~MainForm()
    {
        RemoveTrayIcon();
    }

    /// <summary>
    ///     Method to display the wanted tab
    /// </summary>
    /// <param name="pPage">Page to display</param>
    private void DisplayTabPage(TabCheckerPageType pPage)
    {
        // Wait and Test do their work inside this call and then call DisplayTabPage again, so
        // these calls nest. Each of them sets the cursor back to Default when the inner call
        // returns.
        switch (pPage)
        {
            case TabCheckerPageType.Start:
                btnCancel.Enabled = true;
                tabChecker.SelectedTab = tabStart;
                break;

            case TabCheckerPageType.Wait:
                btnCancel.Enabled = false;
                // Cancel is disabled and the wait cursor shown while the blocking work runs on the
                // UI thread.
                Cursor = Cursors.WaitCursor;
                tabChecker.SelectedTab = tabWait;
                // Lets the newly selected page paint before System_Retrieve blocks the message
                // loop.
                Application.DoEvents();
                System_Retrieve();
                Cursor = Cursors.Default;
                break;

            case TabCheckerPageType.Test:
                btnCancel.Enabled = false;
                Cursor = Cursors.WaitCursor;
                tabChecker.SelectedTab = tabTest;
                Application.DoEvents();
                System_Test();
                Cursor = Cursors.Default;
                break;

            case TabCheckerPageType.Result:
                Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = true;
                tabChecker.SelectedTab = tabResult;
                // The list is rebuilt before the selection handler runs, so the buttons and label
                // match the new rows.
                Result_Prepare();
                Result_ResultSelectedChanged();
                Cursor = Cursors.Default;
                break;

            case TabCheckerPageType.ProductOk:
                btnCancel.Enabled = true;
                tabChecker.SelectedTab = tabProductOK;
                Cursor = Cursors.Default;
                break;

            case TabCheckerPageType.ProductFail:
                btnCancel.Enabled = true;
                tabChecker.SelectedTab = tabProductFail;
                Cursor = Cursors.Default;
                break;
        }
    }

    /// <summary>
    ///     Methode de verification
    /// </summary>
    private void System_Retrieve()
    {
        // Finds the installations for this product; GetEnvironments then returns them.
        Checker.SelectInstallForPackageProduct(PRODUCT_CODE, PRODUCT_SERIALNUMBER);
        lbWait.Visible = false;
        btnCancel.Enabled = true;

        // No installation found. In quiet mode the form closes. Otherwise, if NO_XP is set, an
        // error box is shown and the form closes; if not, the ProductFail page is shown.
        if (Checker.GetEnvironments().Count == 0)
        {
            if (!AppSettings.Quiet)
            {
                if (AppSettings.NO_XP)
                {
                    MessageBox.Show(Resources.txtPasConfig, Resources._ApplicationName, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    Close();
                    return;
                }
                DisplayTabPage(TabCheckerPageType.ProductFail);
            }
            else
            {
                Close();
            }
            return;
        }
        // At least one installation: the Test page runs System_Test at once.
        DisplayTabPage(TabCheckerPageType.Test);
    }

    /// <summary>
    ///     Methode de verification
    /// </summary>
    private void System_Test()
    {
        // Each installation is checked on its own, and its findings are tagged with its package
        // product id.
        foreach (var installationDir in Checker.GetEnvironments())
        {
            // RuleChecker scans the installation directory with the current language's local
            // infos; CheckFolder must run before the tester is registered, because the Has...
            // queries below read its scan.
            var localTester = new RuleChecker(installationDir.GetDirectoryFullPath(), AppSettings.Language.GetLocalInfos());
            localTester.CheckFolder();

            // RuleOutcome evaluates the registered tester; each Check... call returns false when
            // that check fails.
            var outcome = new RuleOutcome();
            outcome.RegisterTest(localTester);

            // Most findings need both a failed check and a Has... answer showing the installation
            // has that item, so a check that fails on an absent item adds nothing.
            if (!outcome.CheckDatabaseFiles() && localTester.HasDatabaseFiles())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DatabaseFiles, string.Empty);
            }
            if (!outcome.CheckDataFolder() && localTester.HasDataFolder())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DataFolder, string.Empty);
            }
            if (!outcome.CheckRegistry() && localTester.HasRegistry())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Registry, string.Empty);
            }
            if (!outcome.CheckFiles() && localTester.HasFiles())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Files, string.Empty);
            }
            if (!outcome.CheckDirectories() && localTester.HasDirectories())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Directories, string.Empty);
            }
            if (!outcome.CheckRegistryKeys() && localTester.HasRegistryKeys())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.RegistryKeys, string.Empty);
            }
            if (!outcome.CheckPolicyJava() && localTester.HasPolicyJava())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.PolicyJava, string.Empty);
            }
            if (!outcome.CheckJavaTjb() && localTester.HasJavaTjb())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.JavaTjb, string.Empty);
            }
            if (!outcome.CheckSpecificJavaCommands() && localTester.HasSpecificJavaCommands())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.SpecificJavaCommands, string.Empty);
            }
            // Home directory, database version, character set, Ingres version, environment
            // variables, permissions, disk space and memory are reported on failure alone, with no
            // Has... condition.
            if (!outcome.CheckDirectory())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.HomeDirectory, string.Empty);
            }
            if (!outcome.CheckDatabaseConnection() && localTester.HasDatabasePasswords())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DatabaseConnection, string.Empty);
            }
            if (!outcome.CheckDatabaseVersion())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DatabaseVersion, string.Empty);
            }
            if (!outcome.CheckRequiredCharacterSet())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.CharacterSet, string.Empty);
            }
            // Only the error codes -1 and 1 add a finding: -1 gives FileOpenError and 1 gives
            // FileSizeError; any other value adds neither.
            if (outcome.GetError() == -1)
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.FileOpenError, string.Empty);
            }
            if (outcome.GetError() == 1)
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.FileSizeError, string.Empty);
            }
            if (!outcome.CheckDatabaseIngresVersion())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.IngresVersion, string.Empty);
            }
            if (!outcome.CheckServices() && localTester.HasServices())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Services, string.Empty);
            }
            if (!outcome.CheckShortcuts() && localTester.HasShortcuts())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Shortcuts, string.Empty);
            }
            if (!outcome.CheckEnvironmentVariables())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.EnvironmentVariables, string.Empty);
            }
            if (!outcome.CheckPermissions())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Permissions, string.Empty);
            }
            if (!outcome.CheckDiskSpace())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DiskSpace, string.Empty);
            }
            if (!outcome.CheckMemory())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Memory, string.Empty);
            }
            if (!outcome.CheckDrivers() && localTester.HasDrivers())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.Drivers, string.Empty);
            }
            // The only finding that carries text: the database info string becomes its
            // description.
            if (!string.IsNullOrEmpty(outcome.GetDatabaseInfo()))
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.DatabaseInfo, outcome.GetDatabaseInfo());
            }
            // The jar check counts only when the tester returned a non-empty jar file name.
            if (!outcome.CheckJarFile() && !string.IsNullOrEmpty(localTester.GetJarFile()))
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.JarFile, string.Empty);
            }
            if (!outcome.CheckLicense() && localTester.HasLicense())
            {
                AddResult(installationDir.GetPackageProductId(), IssueKind.License, string.Empty);
            }
        }

        // With no finding the run ends on ProductOk, or in quiet mode the form closes; a finding
        // list sends the run to the Result page.
        if (Results.Count <= 0)
        {
            if (!AppSettings.Quiet)
            {
                DisplayTabPage(TabCheckerPageType.ProductOk);
                return;
            }
            Close();
            return;
        }

        DisplayTabPage(TabCheckerPageType.Result);
    }

    /// <summary>
    /// Builds one finding with the given kind, product id and description, and appends it to
    /// Results.
    /// </summary>
    private void AddResult(string pGuid, IssueKind pKind, string pContent)
    {
        var item = new CheckResult();
        item.SetKind(pKind);
        item.SetProductId(pGuid);
        item.SetDescription(pContent);
        Results.Add(item);
    }

    /// <summary>
    ///     List of software : Fill the list with the results
    /// </summary>
    private void Result_Prepare()
    {
        // Rows are added in Results order after clearing, so row i always stands for Results[i].
        int imageIndex = 0;
        int index = 0;
        lvProblems.Items.Clear();
        foreach (var result in Results)
        {
            var listItem = new ListViewItem(result.GetName());
            switch (result.GetStatus())
            {
                // State images: Info uses 0, Warning 1 and Error 2, the key order set on
                // imageList.
                case ItemStatus.Warning:
                    imageIndex = 1;
                    break;
                case ItemStatus.Error:
                    imageIndex = 2;
                    break;
                case ItemStatus.Info:
                    imageIndex = 0;
                    break;
            }
            listItem.SubItems.Add(result.GetSummary());
            lvProblems.Items.Add(listItem);
            // The state image is set through the index of the row just added, which equals index
            // because the list was cleared first.
            lvProblems.Items[index].StateImageIndex = imageIndex;
            index++;
        }
    }

    /// <summary>
    ///     Button : Close
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    ///     Button : Start
    /// </summary>
    private void btnNext_Click(object sender, EventArgs e)
    {
        Recheck();
    }

    /// <summary>
    ///     Global check
    /// </summary>
    public int Recheck()
    {
        // Runs the full check synchronously through the nested DisplayTabPage calls, so the count
        // returned already includes this run's findings. The form may be closed by the time this
        // returns.
        DisplayTabPage(TabCheckerPageType.Wait);
        return Results.Count;
    }

    /// <summary>
    ///     List of software : Select item
    /// </summary>
    private void lvProblems_SelectedIndexChanged(object sender, EventArgs e)
    {
        Result_ResultSelectedChanged();
    }

    /// <summary>
    ///     List of software : Check resultd
    /// </summary>
    private void Result_ResultSelectedChanged()
    {
        // With a selection the buttons are set from that finding; with none, the label shows the
        // no-selection text and the three buttons are disabled.
        if (lvProblems.SelectedItems.Count > 0)
        {
            // Valid because Result_Prepare keeps list rows and Results in the same order.
            var item = Results[lvProblems.SelectedItems[0].Index];

            lbName.Text = item.GetTitle();

            // The finding's guid is kept in the button's Tag for its click handler.
            btnSoftwareDownload.Tag = item.GetGuid();
            btnSoftwareDownload.Enabled = true;

            // The Description button is enabled only when there is text to show.
            btnDescription.Enabled = !string.IsNullOrEmpty(item.GetDescription());

            if (!string.IsNullOrEmpty(item.GetDescriptionUrl()))
            {
                // Description URL kept in the Tag; btnSourceFile_Click reads this Tag and appends
                // it to the chosen directory.
                btnMoreInfo.Tag = item.GetDescriptionUrl();
                btnMoreInfo.Enabled = true;
            }
            else
            {
                btnMoreInfo.Enabled = false;
            }
        }
        else
        {
            lbName.Text = Resources.txtPasErreurSelect;

            btnSoftwareDownload.Enabled = false;
            btnMoreInfo.Enabled = false;
            btnDescription.Enabled = false;
        }
    }

    private void btnApropos_Click(object sender, EventArgs e)
    {
        var curAssembly = Assembly.GetExecutingAssembly();
        // The version shown is the file version of the running executable.
        var ver = FileVersionInfo
            .GetVersionInfo(curAssembly.Location);
        var aboutBox = new AboutBox();
        aboutBox.setTitle(StringResources.Get(-512209100));
        aboutBox.setMessage(StringResources.Get(-512208225));
        // Builds the about text from the version label, the file version, the box's existing
        // content and the release date, joined by resource separators.
        aboutBox.setContent(string.Concat(Resources.txtVersion, StringResources.Get(-512210043), ver.FileVersion,
            StringResources.Get(-512210043), aboutBox.getContent(), StringResources.Get(-512208224),
            Resources._ApplicationDateRelease, StringResources.Get(-512208199)));
        aboutBox.setImage(Resources.titre);
        aboutBox.initFormLibre();
        aboutBox.Owner = this;
        aboutBox.ShowDialog();
    }

    private void btnMoreInfo_Click(object sender, EventArgs e)
    {
        try
        {
            // Picks one of three resource targets from the first two letters of the current
            // culture name: French, English or any other. Any exception is swallowed, including
            // the one from a culture name shorter than two characters.
            if (CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "fr")
            {
                Process.Start(StringResources.Get(-512208207));
            }
            else if (CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "en")
            {
                Process.Start(StringResources.Get(-512208637));
            }
            else
            {
                Process.Start(StringResources.Get(-512208555));
            }
        }
        catch
        {
        }
    }

    private void btnSourceFile_Click(object sender, EventArgs e)
    {
        // Asks the user for an installation media directory; a null or empty answer means cancel,
        // and nothing is started.
        string sourceFile = FileDialogHelper.GetInstallationMediaDirectory(true, null);
        if (string.IsNullOrEmpty(sourceFile))
        {
            return;
        }

        try
        {
            // Opens the directory joined with the path held in btnMoreInfo.Tag; any failure to
            // start the process is swallowed.
            Process.Start(sourceFile + "\\" + (string) btnMoreInfo.Tag);
        }
        catch
        {
        }
    }

    private void btnDescription_Click(object sender, EventArgs e)
    {
        // Reads the first selected row; the callers reach this only while the button is enabled,
        // which needs a selection.
        var statusProduct = Results[lvProblems.SelectedItems[0].Index];
        MessageBox.Show(statusProduct.GetDescription(), btnDescription.Text, MessageBoxButtons.OK,
            MessageBoxIcon.Information);
    }

    /// <summary>
    ///     Methode visualisation
    /// </summary>
    public void MinimizeToTray()
    {
        // Shows a warning balloon for about two seconds (the timeout is in milliseconds) and hides
        // the window; a click on the icon or balloon brings it back.
        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
        notifyIcon1.BalloonTipText = Resources.txtTrayDescription;
        notifyIcon1.BalloonTipTitle = Resources.txtTrayTitre;
        notifyIcon1.Icon = Resources.REPAIR;
        notifyIcon1.Text = Resources.txtTrayToolTip;
        notifyIcon1.Visible = true;
        notifyIcon1.ShowBalloonTip(2000);
        Visible = false;
    }

    #region Managed methods to hide and show the window

    private void notifyIcon1_Click(object sender, EventArgs e)
    {
        // Restores the window and takes the icon out of the tray.
        notifyIcon1.Visible = false;
        Visible = true;
        WindowState = FormWindowState.Normal;
    }

    // Hide the window if necessary
    private void Checker_Load(object sender, EventArgs e)
    {
        // In panel mode the window starts hidden and out of the taskbar.
        if (AppSettings.IsPanel())
        {
            Visible = false;
            ShowInTaskbar = false;
        }
    }

    private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
    {
        notifyIcon1_Click(sender, e);
    }

    #endregion Managed methods to hide and show the window

    #region Dispose the NotifyIcon

    private void Checker_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Clears the tray icon so it does not stay in the notification area after the form closes.
        RemoveTrayIcon();
    }

    internal void RemoveTrayIcon()
    {
        // Clearing Icon as well as Visible leaves nothing for the shell to keep drawing.
        notifyIcon1.Icon = null;
        notifyIcon1.Visible = false;
    }

    #endregion Dispose the NotifyIcon

    private void tabChecker_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void lbSearch_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    ///     List of software : Double click
    /// </summary>
    private void lvProblems_DoubleClick(object sender, EventArgs e)
    {
        // A double-click shows the description only when the button would allow it, that is, when
        // there is a selection with a non-empty description.
        if (btnDescription.Enabled)
        {
            btnDescription_Click(sender, e);
        }
    }

    private void Checker_Resize(object sender, EventArgs e)
    {
        // Minimizing goes to the tray only when the IgNotifyIcon setting is on; otherwise it is a
        // normal minimize.
        if (WindowState == FormWindowState.Minimized && AppSettings.IgNotifyIcon)
        {
            MinimizeToTray();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns imageList and notifyIcon1, so disposing it disposes both.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and applies their resources, text and layout from the form's resource
    /// file through StringResources names. It wires the handlers and adds the seven tab pages to
    /// tabChecker. tsmiSupport and btnSoftwareDownload both use btnMoreInfo_Click, and btnMoreInfo
    /// uses btnSourceFile_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(MainForm));
        lbTitle = new Label();
        toolStrip1 = new ToolStrip();
        tsddMenu = new ToolStripDropDownButton();
        tsmiSupport = new ToolStripMenuItem();
        tsSeparator = new ToolStripSeparator();
        tsmiAbout = new ToolStripMenuItem();
        pbIcon = new PictureBox();
        imageList = new ImageList(components);
        notifyIcon1 = new NotifyIcon(components);
        btnCancel = new Button();
        btnNext = new Button();
        tabChecker = new QuietTabControl();
        tabStart = new TabPage();
        lbStart = new Label();
        tabWait = new TabPage();
        pbWait = new ProgressBar();
        lbSearch = new Label();
        tabDetails = new TabPage();
        lbDetails = new Label();
        lvDetails = new ListView();
        chDetailsName = new ColumnHeader();
        chDetailsValue = new ColumnHeader();
        tabTest = new TabPage();
        pbTest = new ProgressBar();
        lbWait = new Label();
        tabResult = new TabPage();
        btnDescription = new Button();
        btnMoreInfo = new Button();
        btnSoftwareDownload = new Button();
        lbName = new Label();
        lvProblems = new ListView();
        chName = new ColumnHeader();
        chDescription = new ColumnHeader();
        tabProductOK = new TabPage();
        lbProductOk = new Label();
        tabProductFail = new TabPage();
        lbProductFail = new Label();
        toolStrip1.SuspendLayout();
        ((ISupportInitialize) pbIcon).BeginInit();
        tabChecker.SuspendLayout();
        tabStart.SuspendLayout();
        tabWait.SuspendLayout();
        tabDetails.SuspendLayout();
        tabTest.SuspendLayout();
        tabResult.SuspendLayout();
        tabProductOK.SuspendLayout();
        tabProductFail.SuspendLayout();
        SuspendLayout();

        // lbTitle
        resources.ApplyResources(lbTitle, StringResources.Get(-512210011));
        lbTitle.BackColor = Color.Transparent;
        lbTitle.ForeColor = Color.FromArgb(0, 51, 153);
        lbTitle.Name = StringResources.Get(-512210011);

        // toolStrip1
        resources.ApplyResources(toolStrip1, StringResources.Get(-512208473));
        toolStrip1.AllowMerge = false;
        toolStrip1.BackColor = Color.White;
        toolStrip1.CanOverflow = false;
        toolStrip1.GripMargin = new Padding(0);
        toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip1.Items.AddRange(new ToolStripItem[] { tsddMenu });
        toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
        toolStrip1.Name = StringResources.Get(-512208473);
        toolStrip1.RenderMode = ToolStripRenderMode.System;

        // tsddMenu
        resources.ApplyResources(tsddMenu, StringResources.Get(-512208453));
        tsddMenu.Alignment = ToolStripItemAlignment.Right;
        tsddMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
        tsddMenu.DropDownItems.AddRange(new ToolStripItem[] { tsmiSupport, tsSeparator, tsmiAbout });
        tsddMenu.Name = StringResources.Get(-512208453);
        tsddMenu.Padding = new Padding(2);
        tsddMenu.ShowDropDownArrow = false;

        // tsmiSupport
        resources.ApplyResources(tsmiSupport, StringResources.Get(-512208438));
        tsmiSupport.Name = StringResources.Get(-512208438);
        tsmiSupport.Click += btnMoreInfo_Click;

        // tsSeparator
        resources.ApplyResources(tsSeparator, StringResources.Get(-512208424));
        tsSeparator.Name = StringResources.Get(-512208424);

        // tsmiAbout
        resources.ApplyResources(tsmiAbout, StringResources.Get(-512208386));
        tsmiAbout.Name = StringResources.Get(-512208386);
        tsmiAbout.Click += btnApropos_Click;

        // pbIcon
        resources.ApplyResources(pbIcon, StringResources.Get(-512210390));
        pbIcon.BackColor = Color.Transparent;
        pbIcon.Image = Resources.icone;
        pbIcon.Name = StringResources.Get(-512210390);
        pbIcon.TabStop = false;

        // imageList
        imageList.ImageStream = (ImageListStreamer) resources.GetObject(StringResources.Get(-512208884));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, StringResources.Get(-512208879));
        imageList.Images.SetKeyName(1, StringResources.Get(-512208864));
        imageList.Images.SetKeyName(2, StringResources.Get(-512208841));

        // notifyIcon1
        resources.ApplyResources(notifyIcon1, StringResources.Get(-512208801));
        notifyIcon1.BalloonTipClicked += notifyIcon1_BalloonTipClicked;
        notifyIcon1.Click += notifyIcon1_Click;

        // btnCancel
        resources.ApplyResources(btnCancel, StringResources.Get(-512208788));
        btnCancel.BackColor = SystemColors.Control;
        btnCancel.DialogResult = DialogResult.Cancel;
        btnCancel.Name = StringResources.Get(-512208788);
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += btnCancel_Click;

        // btnNext
        resources.ApplyResources(btnNext, StringResources.Get(-512208772));
        btnNext.BackColor = SystemColors.Control;
        btnNext.Name = StringResources.Get(-512208772);
        btnNext.UseVisualStyleBackColor = true;
        btnNext.Click += btnNext_Click;

        // tabChecker
        resources.ApplyResources(tabChecker, StringResources.Get(-512208758));
        tabChecker.Controls.Add(tabStart);
        tabChecker.Controls.Add(tabWait);
        tabChecker.Controls.Add(tabDetails);
        tabChecker.Controls.Add(tabTest);
        tabChecker.Controls.Add(tabResult);
        tabChecker.Controls.Add(tabProductOK);
        tabChecker.Controls.Add(tabProductFail);
        tabChecker.Multiline = true;
        tabChecker.Name = StringResources.Get(-512208758);
        tabChecker.SelectedIndex = 0;
        tabChecker.SetSuppressMessages(false);
        tabChecker.SelectedIndexChanged += tabChecker_SelectedIndexChanged;

        // tabStart
        resources.ApplyResources(tabStart, StringResources.Get(-512208746));
        tabStart.BackColor = Color.White;
        tabStart.BackgroundImage = Resources.fond_tab;
        tabStart.Controls.Add(btnNext);
        tabStart.Controls.Add(lbStart);
        tabStart.Name = StringResources.Get(-512208746);

        // lbStart
        resources.ApplyResources(lbStart, StringResources.Get(-512210258));
        lbStart.BackColor = Color.Transparent;
        lbStart.ForeColor = Color.Black;
        lbStart.Name = StringResources.Get(-512210258);

        // tabWait
        resources.ApplyResources(tabWait, StringResources.Get(-512208731));
        tabWait.BackColor = Color.White;
        tabWait.BackgroundImage = Resources.fond_tab;
        tabWait.Controls.Add(pbWait);
        tabWait.Controls.Add(lbSearch);
        tabWait.Name = StringResources.Get(-512208731);

        // pbWait
        resources.ApplyResources(pbWait, StringResources.Get(-512208694));
        pbWait.Name = StringResources.Get(-512208694);
        pbWait.Style = ProgressBarStyle.Marquee;
        pbWait.Value = 100;

        // lbSearch
        resources.ApplyResources(lbSearch, StringResources.Get(-512210363));
        lbSearch.BackColor = Color.Transparent;
        lbSearch.ForeColor = Color.FromArgb(0, 51, 153);
        lbSearch.Name = StringResources.Get(-512210363);
        lbSearch.Click += lbSearch_Click;

        // tabDetails
        resources.ApplyResources(tabDetails, StringResources.Get(-512208679));
        tabDetails.BackColor = Color.White;
        tabDetails.BackgroundImage = Resources.fond_tab;
        tabDetails.Controls.Add(lbDetails);
        tabDetails.Controls.Add(lvDetails);
        tabDetails.Name = StringResources.Get(-512208679);

        // lbDetails
        resources.ApplyResources(lbDetails, StringResources.Get(-512209963));
        lbDetails.ForeColor = Color.Red;
        lbDetails.Name = StringResources.Get(-512209963);

        // lvDetails
        resources.ApplyResources(lvDetails, StringResources.Get(-512208667));
        lvDetails.Columns.AddRange(new ColumnHeader[] { chDetailsName, chDetailsValue });
        lvDetails.Name = StringResources.Get(-512208667);
        lvDetails.UseCompatibleStateImageBehavior = false;
        lvDetails.View = View.Details;

        // chDetailsName
        resources.ApplyResources(chDetailsName, StringResources.Get(-512205043));

        // chDetailsValue
        resources.ApplyResources(chDetailsValue, StringResources.Get(-512205031));

        // tabTest
        resources.ApplyResources(tabTest, StringResources.Get(-512205019));
        tabTest.BackColor = Color.White;
        tabTest.BackgroundImage = Resources.fond_tab;
        tabTest.Controls.Add(pbTest);
        tabTest.Controls.Add(lbWait);
        tabTest.Name = StringResources.Get(-512205019);

        // pbTest
        resources.ApplyResources(pbTest, StringResources.Get(-512204984));
        pbTest.Name = StringResources.Get(-512204984);
        pbTest.Style = ProgressBarStyle.Marquee;
        pbTest.Value = 100;

        // lbWait
        resources.ApplyResources(lbWait, StringResources.Get(-512204969));
        lbWait.BackColor = Color.Transparent;
        lbWait.ForeColor = Color.FromArgb(0, 51, 153);
        lbWait.Name = StringResources.Get(-512204969);

        // tabResult
        resources.ApplyResources(tabResult, StringResources.Get(-512204958));
        tabResult.BackColor = Color.White;
        tabResult.BackgroundImage = Resources.fond_tab;
        tabResult.Controls.Add(btnDescription);
        tabResult.Controls.Add(btnMoreInfo);
        tabResult.Controls.Add(btnSoftwareDownload);
        tabResult.Controls.Add(lbName);
        tabResult.Controls.Add(lvProblems);
        tabResult.Name = StringResources.Get(-512204958);

        // btnDescription
        resources.ApplyResources(btnDescription, StringResources.Get(-512204916));
        btnDescription.BackColor = SystemColors.Control;
        btnDescription.Name = StringResources.Get(-512204916);
        btnDescription.UseVisualStyleBackColor = true;
        btnDescription.Click += btnDescription_Click;

        // btnMoreInfo
        resources.ApplyResources(btnMoreInfo, StringResources.Get(-512204899));
        btnMoreInfo.BackColor = SystemColors.Control;
        btnMoreInfo.Name = StringResources.Get(-512204899);
        btnMoreInfo.UseVisualStyleBackColor = true;
        btnMoreInfo.Click += btnSourceFile_Click;

        // btnSoftwareDownload
        resources.ApplyResources(btnSoftwareDownload, StringResources.Get(-512204884));
        btnSoftwareDownload.BackColor = SystemColors.Control;
        btnSoftwareDownload.Name = StringResources.Get(-512204884);
        btnSoftwareDownload.UseVisualStyleBackColor = true;
        btnSoftwareDownload.Click += btnMoreInfo_Click;

        // lbName
        resources.ApplyResources(lbName, StringResources.Get(-512204872));
        lbName.BackColor = Color.Transparent;
        lbName.Name = StringResources.Get(-512204872);

        // lvProblems
        resources.ApplyResources(lvProblems, StringResources.Get(-512204859));
        lvProblems.Columns.AddRange(new ColumnHeader[] { chName, chDescription });
        lvProblems.Name = StringResources.Get(-512204859);
        lvProblems.SmallImageList = imageList;
        lvProblems.StateImageList = imageList;
        lvProblems.UseCompatibleStateImageBehavior = false;
        lvProblems.View = View.Details;
        lvProblems.SelectedIndexChanged += lvProblems_SelectedIndexChanged;
        lvProblems.DoubleClick += lvProblems_DoubleClick;

        // chName
        resources.ApplyResources(chName, StringResources.Get(-512204818));

        // chDescription
        resources.ApplyResources(chDescription, StringResources.Get(-512204806));

        // tabProductOK
        resources.ApplyResources(tabProductOK, StringResources.Get(-512205306));
        tabProductOK.BackColor = Color.White;
        tabProductOK.BackgroundImage = Resources.fond_tab;
        tabProductOK.Controls.Add(lbProductOk);
        tabProductOK.Name = StringResources.Get(-512205306);

        // lbProductOk
        resources.ApplyResources(lbProductOk, StringResources.Get(-512210407));
        lbProductOk.BackColor = Color.Transparent;
        lbProductOk.ForeColor = Color.Black;
        lbProductOk.Name = StringResources.Get(-512210407);

        // tabProductFail
        resources.ApplyResources(tabProductFail, StringResources.Get(-512205296));
        tabProductFail.BackColor = Color.White;
        tabProductFail.BackgroundImage = Resources.fond_tab;
        tabProductFail.Controls.Add(lbProductFail);
        tabProductFail.Name = StringResources.Get(-512205296);

        // lbProductFail
        resources.ApplyResources(lbProductFail, StringResources.Get(-512205256));
        lbProductFail.BackColor = Color.Transparent;
        lbProductFail.ForeColor = Color.Black;
        lbProductFail.Name = StringResources.Get(-512205256);

        // MainForm
        AcceptButton = btnNext;
        resources.ApplyResources(this, StringResources.Get(-512210212));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        BackgroundImage = Resources.fond;
        CancelButton = btnCancel;
        Controls.Add(lbTitle);
        Controls.Add(btnCancel);
        Controls.Add(pbIcon);
        Controls.Add(tabChecker);
        Controls.Add(toolStrip1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = StringResources.Get(-512205235);
        FormClosing += Checker_FormClosing;
        Load += Checker_Load;
        Resize += Checker_Resize;
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        ((ISupportInitialize) pbIcon).EndInit();
        tabChecker.ResumeLayout(false);
        tabStart.ResumeLayout(false);
        tabWait.ResumeLayout(false);
        tabDetails.ResumeLayout(false);
        tabDetails.PerformLayout();
        tabTest.ResumeLayout(false);
        tabResult.ResumeLayout(false);
        tabProductOK.ResumeLayout(false);
        tabProductOK.PerformLayout();
        tabProductFail.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    ///     Pages of the checker
    /// </summary>
    private enum TabCheckerPageType
    {
        /// <summary>
        /// The page set at construction; btnNext starts a run from here.
        /// </summary>
        Start,
        Wait,
        Test,
        /// <summary>
        /// Reached only when System_Test recorded at least one finding.
        /// </summary>
        Result,
        ProductOk,
        /// <summary>
        /// Reached when no installation matches the product and neither quiet mode nor NO_XP
        /// applies.
        /// </summary>
        ProductFail
    }

    /// <summary>
    ///     Class to disable the toolstrip border
    /// </summary>
    public sealed class NoBorderRenderer : ToolStripSystemRenderer
    {
        public NoBorderRenderer()
        {
        }

        /// <summary>
        /// Empty override, so the toolstrip border is not drawn.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
