/*
 * Main window of a darts scorer. It links a designer-built layout (score text box, throw list,
 * dart board, two player panels, scorer board and menus) to a GameModus object taken from the game
 * selector. User events (button, keystrokes, menu toggles, reset link) are passed to that object's
 * InitShoot, ShootAnalysis and PlayerAdministration methods. The game object receives the form
 * itself and reaches back through the public control properties. The shared state is activeGame,
 * which is replaced only in GameReset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dartOmat.Controls;
using dartOmat.Core;
using dartOmat.DartBoard;
using dartOmat.Dialogs;
using dartOmat.Game;

namespace dartOmat;

public class FormDartMat : Form
{
    private IContainer components;
    private Button buttonNeueAufnahme;
    private TextBox textBoxZahl;
    private ListView listViewWay;
    private ColumnHeader columnStart;


    /// <summary>
    /// Current game mode, first set in the constructor and replaced only in GameReset; most
    /// handlers dereference it without a null check.
    /// </summary>
    private GameModus activeGame;


    private ColumnHeader columnFirst;
    private ColumnHeader columnSecond;
    private ColumnHeader columnThird;


    private UserControlDartBoard userControlDartBoard1;


    /// <summary>
    /// Written by textBoxZahl_KeyDown and read by textBoxZahl_KeyPress for the same keystroke,
    /// since KeyDown fires before KeyPress; true makes KeyPress swallow the character.
    /// </summary>
    private bool noValidKey = false;
    private MenuStrip menuStripMain;
    private ToolStripMenuItem programToolStripMenuItem;
    private ToolStripMenuItem masterOutToolStripMenuItem;
    private ToolStripMenuItem checkOutTipToolStripMenuItem;
    private ImageList imageListMain;
    private ToolStripMenuItem programToolStripMenuItem1;
    private ToolStripMenuItem serveToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem howToPlayToolStripMenuItem;
    private ToolStripMenuItem infoAboutDartOmatToolStripMenuItem;
    private ToolStripMenuItem closeToolStripMenuItem;
    private UserControlPlayer userControlPlayer1;
    private UserControlPlayer userControlPlayer2;
    private ToolStripSeparator toolStripMenuItem3;
    private ToolStripMenuItem twoPlayersToolStripMenuItem;
    private UserControlScorerBoard userControlScorerBoard1;
    private ToolStripSeparator toolStripMenuItem4;
    private ToolStripMenuItem displayFieldNumbersToolStripMenuItem;
    public static bool DISPLAY_FIELD_NUMBERS;
    private UserControlGameSelector userControlGameSelector1;
    private ContextMenuStrip contextMenuStripListView;
    private ToolStripMenuItem exportToFileToolStripMenuItem;

    /// <summary>
    ///     Die verwendeten Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Erforderliche Methode für die Designerunterstützung.
    ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDartMat));
        this.buttonNeueAufnahme = new System.Windows.Forms.Button();
        this.textBoxZahl = new System.Windows.Forms.TextBox();
        this.listViewWay = new System.Windows.Forms.ListView();
        this.columnStart = new System.Windows.Forms.ColumnHeader();
        this.columnFirst = new System.Windows.Forms.ColumnHeader();
        this.columnSecond = new System.Windows.Forms.ColumnHeader();
        this.columnThird = new System.Windows.Forms.ColumnHeader();
        this.menuStripMain = new System.Windows.Forms.MenuStrip();
        this.programToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.serveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.masterOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checkOutTipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
        this.twoPlayersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
        this.displayFieldNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.howToPlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        this.infoAboutDartOmatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.imageListMain = new System.Windows.Forms.ImageList(this.components);
        this.userControlGameSelector1 = new dartOmat.Controls.UserControlGameSelector();
        this.userControlScorerBoard1 = new dartOmat.Controls.UserControlScorerBoard();
        this.userControlPlayer2 = new dartOmat.Controls.UserControlPlayer();
        this.userControlPlayer1 = new dartOmat.Controls.UserControlPlayer();
        this.userControlDartBoard1 = new dartOmat.DartBoard.UserControlDartBoard();
        this.contextMenuStripListView = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.exportToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuStripMain.SuspendLayout();
        this.contextMenuStripListView.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonNeueAufnahme
        // 
        this.buttonNeueAufnahme.BackColor = System.Drawing.SystemColors.Window;
        this.buttonNeueAufnahme.FlatAppearance.BorderSize = 0;
        this.buttonNeueAufnahme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonNeueAufnahme.Font = new System.Drawing.Font("Vrinda", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonNeueAufnahme.ForeColor = System.Drawing.SystemColors.InfoText;
        this.buttonNeueAufnahme.Image = ((System.Drawing.Image)(resources.GetObject("buttonNeueAufnahme.Image")));
        this.buttonNeueAufnahme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonNeueAufnahme.Location = new System.Drawing.Point(0, 27);
        this.buttonNeueAufnahme.Name = "buttonNeueAufnahme";
        this.buttonNeueAufnahme.Size = new System.Drawing.Size(732, 53);
        this.buttonNeueAufnahme.TabIndex = 0;
        this.buttonNeueAufnahme.Text = "  Game &on  ";
        this.buttonNeueAufnahme.UseVisualStyleBackColor = false;
        this.buttonNeueAufnahme.Click += new System.EventHandler(this.buttonNeueAufnahme_Click);
        // 
        // textBoxZahl
        // 
        this.textBoxZahl.BackColor = System.Drawing.SystemColors.Info;
        this.textBoxZahl.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.textBoxZahl.Font = new System.Drawing.Font("Arial Black", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxZahl.Location = new System.Drawing.Point(314, 96);
        this.textBoxZahl.MaxLength = 3;
        this.textBoxZahl.Name = "textBoxZahl";
        this.textBoxZahl.Size = new System.Drawing.Size(99, 68);
        this.textBoxZahl.TabIndex = 1;
        this.textBoxZahl.TabStop = false;
        this.textBoxZahl.Text = "-";
        this.textBoxZahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxZahl.DoubleClick += new System.EventHandler(this.textBoxZahl_DoubleClick);
        this.textBoxZahl.Click += new System.EventHandler(this.textBoxZahl_Click);
        this.textBoxZahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZahl_KeyPress);
        this.textBoxZahl.TextChanged += new System.EventHandler(this.textBoxZahl_TextChanged);
        this.textBoxZahl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxZahl_KeyDown);
        // 
        // listViewWay
        // 
        this.listViewWay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnStart,
            this.columnFirst,
            this.columnSecond,
            this.columnThird});
        this.listViewWay.ContextMenuStrip = this.contextMenuStripListView;
        this.listViewWay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listViewWay.FullRowSelect = true;
        this.listViewWay.GridLines = true;
        this.listViewWay.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.listViewWay.Location = new System.Drawing.Point(0, 209);
        this.listViewWay.MultiSelect = false;
        this.listViewWay.Name = "listViewWay";
        this.listViewWay.Size = new System.Drawing.Size(317, 415);
        this.listViewWay.TabIndex = 2;
        this.listViewWay.UseCompatibleStateImageBehavior = false;
        this.listViewWay.View = System.Windows.Forms.View.Details;
        // 
        // columnStart
        // 
        this.columnStart.Text = "Start";
        this.columnStart.Width = 20;
        // 
        // columnFirst
        // 
        this.columnFirst.Text = "1";
        // 
        // columnSecond
        // 
        this.columnSecond.Text = "2";
        this.columnSecond.Width = 130;
        // 
        // columnThird
        // 
        this.columnThird.Text = "3";
        this.columnThird.Width = 140;
        // 
        // menuStripMain
        // 
        this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programToolStripMenuItem1,
            this.programToolStripMenuItem,
            this.helpToolStripMenuItem});
        this.menuStripMain.Location = new System.Drawing.Point(0, 0);
        this.menuStripMain.Name = "menuStripMain";
        this.menuStripMain.Size = new System.Drawing.Size(735, 24);
        this.menuStripMain.TabIndex = 6;
        this.menuStripMain.Text = "menuStripMain";
        // 
        // programToolStripMenuItem1
        // 
        this.programToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.closeToolStripMenuItem});
        this.programToolStripMenuItem1.Name = "programToolStripMenuItem1";
        this.programToolStripMenuItem1.Size = new System.Drawing.Size(35, 20);
        this.programToolStripMenuItem1.Text = "&File";
        // 
        // serveToolStripMenuItem
        // 
        this.serveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("serveToolStripMenuItem.Image")));
        this.serveToolStripMenuItem.Name = "serveToolStripMenuItem";
        this.serveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
        this.serveToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.serveToolStripMenuItem.Text = "Game &on";
        this.serveToolStripMenuItem.Click += new System.EventHandler(this.serveToolStripMenuItem_Click);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
        // 
        // closeToolStripMenuItem
        // 
        this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
        this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
        this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
        this.closeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.closeToolStripMenuItem.Text = "&Close";
        this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
        // 
        // programToolStripMenuItem
        // 
        this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masterOutToolStripMenuItem,
            this.checkOutTipToolStripMenuItem,
            this.toolStripMenuItem3,
            this.twoPlayersToolStripMenuItem,
            this.toolStripMenuItem4,
            this.displayFieldNumbersToolStripMenuItem});
        this.programToolStripMenuItem.Name = "programToolStripMenuItem";
        this.programToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
        this.programToolStripMenuItem.Text = "&Settings";
        // 
        // masterOutToolStripMenuItem
        // 
        this.masterOutToolStripMenuItem.CheckOnClick = true;
        this.masterOutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("masterOutToolStripMenuItem.Image")));
        this.masterOutToolStripMenuItem.Name = "masterOutToolStripMenuItem";
        this.masterOutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
        this.masterOutToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
        this.masterOutToolStripMenuItem.Text = "&Master-Out";
        this.masterOutToolStripMenuItem.CheckedChanged += new System.EventHandler(this.masterOutToolStripMenuItem_CheckedChanged);
        // 
        // checkOutTipToolStripMenuItem
        // 
        this.checkOutTipToolStripMenuItem.Checked = true;
        this.checkOutTipToolStripMenuItem.CheckOnClick = true;
        this.checkOutTipToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkOutTipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkOutTipToolStripMenuItem.Image")));
        this.checkOutTipToolStripMenuItem.Name = "checkOutTipToolStripMenuItem";
        this.checkOutTipToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
        this.checkOutTipToolStripMenuItem.Text = "&Check-Out Tip";
        this.checkOutTipToolStripMenuItem.Visible = false;
        this.checkOutTipToolStripMenuItem.CheckedChanged += new System.EventHandler(this.checkOutTipToolStripMenuItem_CheckedChanged);
        // 
        // toolStripMenuItem3
        // 
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
        // 
        // twoPlayersToolStripMenuItem
        // 
        this.twoPlayersToolStripMenuItem.CheckOnClick = true;
        this.twoPlayersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("twoPlayersToolStripMenuItem.Image")));
        this.twoPlayersToolStripMenuItem.Name = "twoPlayersToolStripMenuItem";
        this.twoPlayersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                            | System.Windows.Forms.Keys.Space)
                            | System.Windows.Forms.Keys.Control)));
        this.twoPlayersToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
        this.twoPlayersToolStripMenuItem.Text = "&Two-Player Mode";
        this.twoPlayersToolStripMenuItem.CheckedChanged += new System.EventHandler(this.twoPlayersToolStripMenuItem_CheckedChanged);
        // 
        // toolStripMenuItem4
        // 
        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
        this.toolStripMenuItem4.Size = new System.Drawing.Size(228, 6);
        // 
        // displayFieldNumbersToolStripMenuItem
        // 
        this.displayFieldNumbersToolStripMenuItem.CheckOnClick = true;
        this.displayFieldNumbersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("displayFieldNumbersToolStripMenuItem.Image")));
        this.displayFieldNumbersToolStripMenuItem.Name = "displayFieldNumbersToolStripMenuItem";
        this.displayFieldNumbersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
        this.displayFieldNumbersToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
        this.displayFieldNumbersToolStripMenuItem.Text = "&Display Field-Numbers";
        this.displayFieldNumbersToolStripMenuItem.Click += new System.EventHandler(this.displayFieldNumbersToolStripMenuItem_Click);
        // 
        // helpToolStripMenuItem
        // 
        this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howToPlayToolStripMenuItem,
            this.toolStripMenuItem2,
            this.infoAboutDartOmatToolStripMenuItem});
        this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
        this.helpToolStripMenuItem.Text = "&Help";
        // 
        // howToPlayToolStripMenuItem
        // 
        this.howToPlayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("howToPlayToolStripMenuItem.Image")));
        this.howToPlayToolStripMenuItem.Name = "howToPlayToolStripMenuItem";
        this.howToPlayToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
        this.howToPlayToolStripMenuItem.Text = "How to play";
        this.howToPlayToolStripMenuItem.Click += new System.EventHandler(this.howToPlayToolStripMenuItem_Click);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new System.Drawing.Size(190, 6);
        // 
        // infoAboutDartOmatToolStripMenuItem
        // 
        this.infoAboutDartOmatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("infoAboutDartOmatToolStripMenuItem.Image")));
        this.infoAboutDartOmatToolStripMenuItem.Name = "infoAboutDartOmatToolStripMenuItem";
        this.infoAboutDartOmatToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
        this.infoAboutDartOmatToolStripMenuItem.Text = "Info about dart-O-mat";
        this.infoAboutDartOmatToolStripMenuItem.Click += new System.EventHandler(this.infoAboutDartOmatToolStripMenuItem_Click);
        // 
        // imageListMain
        // 
        this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
        this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListMain.Images.SetKeyName(0, "bomb.ico");
        this.imageListMain.Images.SetKeyName(1, "spellcheck.ico");
        // 
        // userControlGameSelector1
        // 
        this.userControlGameSelector1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.userControlGameSelector1.Location = new System.Drawing.Point(323, 516);
        this.userControlGameSelector1.Name = "userControlGameSelector1";
        this.userControlGameSelector1.Size = new System.Drawing.Size(81, 108);
        this.userControlGameSelector1.TabIndex = 9;
        // 
        // userControlScorerBoard1
        // 
        this.userControlScorerBoard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.userControlScorerBoard1.Location = new System.Drawing.Point(323, 209);
        this.userControlScorerBoard1.Name = "userControlScorerBoard1";
        this.userControlScorerBoard1.Size = new System.Drawing.Size(81, 108);
        this.userControlScorerBoard1.TabIndex = 0;
        this.userControlScorerBoard1.TabStop = false;
        // 
        // userControlPlayer2
        // 
        this.userControlPlayer2.Location = new System.Drawing.Point(437, 96);
        this.userControlPlayer2.Name = "userControlPlayer2";
        this.userControlPlayer2.PlayerImageIndex = 1;
        this.userControlPlayer2.PlayerNumber = 2;
        this.userControlPlayer2.PlayerStatistic = null;
        this.userControlPlayer2.Size = new System.Drawing.Size(295, 91);
        this.userControlPlayer2.TabIndex = 8;
        // 
        // userControlPlayer1
        // 
        this.userControlPlayer1.Location = new System.Drawing.Point(0, 96);
        this.userControlPlayer1.Name = "userControlPlayer1";
        this.userControlPlayer1.PlayerImageIndex = 0;
        this.userControlPlayer1.PlayerNumber = 1;
        this.userControlPlayer1.PlayerStatistic = null;
        this.userControlPlayer1.Size = new System.Drawing.Size(295, 91);
        this.userControlPlayer1.TabIndex = 7;
        // 
        // userControlDartBoard1
        // 
        this.userControlDartBoard1.BackColor = System.Drawing.SystemColors.Window;
        this.userControlDartBoard1.Location = new System.Drawing.Point(408, 209);
        this.userControlDartBoard1.Name = "userControlDartBoard1";
        this.userControlDartBoard1.Padding = new System.Windows.Forms.Padding(50);
        this.userControlDartBoard1.Size = new System.Drawing.Size(324, 415);
        this.userControlDartBoard1.SpecialFieldSelectLogic = true;
        this.userControlDartBoard1.TabIndex = 5;
        this.userControlDartBoard1.TabStop = false;
        // 
        // contextMenuStripListView
        // 
        this.contextMenuStripListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToFileToolStripMenuItem});
        this.contextMenuStripListView.Name = "contextMenuStripListView";
        this.contextMenuStripListView.Size = new System.Drawing.Size(153, 48);
        // 
        // exportToFileToolStripMenuItem
        // 
        this.exportToFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToFileToolStripMenuItem.Image")));
        this.exportToFileToolStripMenuItem.Name = "exportToFileToolStripMenuItem";
        this.exportToFileToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.exportToFileToolStripMenuItem.Text = "&Export To File";
        this.exportToFileToolStripMenuItem.Click += new System.EventHandler(this.exportToFileToolStripMenuItem_Click);
        // 
        // FormDartMat
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(735, 628);
        this.Controls.Add(this.userControlGameSelector1);
        this.Controls.Add(this.userControlScorerBoard1);
        this.Controls.Add(this.userControlPlayer2);
        this.Controls.Add(this.userControlPlayer1);
        this.Controls.Add(this.userControlDartBoard1);
        this.Controls.Add(this.listViewWay);
        this.Controls.Add(this.textBoxZahl);
        this.Controls.Add(this.buttonNeueAufnahme);
        this.Controls.Add(this.menuStripMain);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStripMain;
        this.MaximizeBox = false;
        this.Name = "FormDartMat";
        this.Text = "dart-O-mat 07";
        this.menuStripMain.ResumeLayout(false);
        this.menuStripMain.PerformLayout();
        this.contextMenuStripListView.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// This and the other control properties let the game object, which is handed this form in
    /// GetGameModus, read and change the window's controls.
    /// </summary>
    public UserControlDartBoard UserControlDartBoard
    {
        get { return userControlDartBoard1; }
    }

    public TextBox TextBoxZahl
    {
        get { return textBoxZahl; }
    }

    public ToolStripMenuItem MasterOutToolStripMenuItem
    {
        get { return masterOutToolStripMenuItem; }
    }

    public ListView ListViewWay
    {
        get { return listViewWay; }
    }

    /// <summary>
    /// Order matters: the controls must exist before the form is passed to GetGameModus, and the
    /// list must exist before SetListView. The two-player item is unchecked by the designer, so
    /// player 2 starts hidden. The list shares player 1's image list so rows can show player icons.
    /// </summary>
    public FormDartMat()
    {
        this.InitializeComponent();
        this.activeGame = userControlGameSelector1.GetGameModus(this);
        activeGame.SetListView();
        userControlPlayer2.Visible = twoPlayersToolStripMenuItem.Checked;
        userControlPlayer2.SetActive(false);
        activeGame.PlayerAdministration.AfterReset +=
            new PlayerAdministration.AfterResetEventHandler(playerAdministration_AfterReset);
        this.userControlScorerBoard1.LinkLabelResetGame.Click += new EventHandler(this.LinkLabelResetGame_Click);
        listViewWay.SmallImageList = userControlPlayer1.ImageListUser;
    }

    internal UserControlPlayer UserControlPlayer1
    {
        get { return userControlPlayer1; }
    }

    public ToolStripMenuItem TwoPlayersToolStripMenuItem
    {
        get { return twoPlayersToolStripMenuItem; }
    }

    internal UserControlPlayer UserControlPlayer2
    {
        get { return userControlPlayer2; }
    }

    /// <summary>
    /// Runs after the initial game's player administration resets: it clears the throw list, shows
    /// the "-" placeholder, clears the board and focuses the button for the next round.
    /// </summary>
    private void playerAdministration_AfterReset(object sender, EventArgs args)
    {
        listViewWay.Items.Clear();
        textBoxZahl.Text = "-";
        userControlDartBoard1.Reset();
        buttonNeueAufnahme.Focus();
    }

    public UserControlScorerBoard UserControlScorerBoard
    {
        get { return this.userControlScorerBoard1; }
    }

    /// <summary>
    /// In down-count games a new round starts straight away; the sender is this form, not a
    /// RadioButton, so the nested GameReset keeps the current mode.
    /// </summary>
    public void LinkLabelResetGame_Click(object sender, EventArgs e)
    {
        GameReset(sender);
        if (this.activeGame is GameDownCount)
        {
            buttonNeueAufnahme_Click(this, null);
        }
    }

    /// <summary>
    /// Only a RadioButton sender fetches a new game mode from the selector; any other sender resets
    /// the current one. The list is cleared before SetListView rebuilds its layout, and the board
    /// and text box return to their starting state.
    /// </summary>
    public void GameReset(object sender)
    {
        if (sender is RadioButton)
        {
            this.activeGame = userControlGameSelector1.GetGameModus(this);
        }
        if (activeGame.PlayerAdministration != null)
        {
            this.activeGame.PlayerAdministration.Reset();
        }
        this.UserControlDartBoard.Reset();
        listViewWay.Items.Clear();
        this.activeGame.SetListView();
        textBoxZahl.Text = "-";
        this.buttonNeueAufnahme.Focus();
    }

    /// <summary>
    /// For down-count games, results are logged first and then everything is reset, so each click
    /// starts a fresh game; player 2 is logged only in two-player mode. A menu sender is not a
    /// RadioButton, so the mode is kept. Any failure is shown in full through Notification.Error.
    /// </summary>
    private void buttonNeueAufnahme_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.activeGame is GameDownCount)
            {
                userControlPlayer1.WriteToLog();
                if (twoPlayersToolStripMenuItem.Checked)
                {
                    userControlPlayer2.WriteToLog();
                }
                GameReset(sender);
            }
            this.activeGame.InitShoot();

        }
        catch (Exception exc)
        {
            Notification.Error(exc.ToString());
        }
    }

    /// <summary>
    /// Has the active game evaluate the throw, then returns focus to the button; errors are shown
    /// with message and stack trace.
    /// </summary>
    public void StartReady()
    {
        try
        {
            activeGame.ShootAnalysis();
            buttonNeueAufnahme.Focus();
        }
        catch (Exception exc)
        {
            Notification.Error(exc.Message + "\n\n" + exc.StackTrace);
        }
    }

    public ToolStripMenuItem CheckOutTipToolStripMenuItem
    {
        get { return checkOutTipToolStripMenuItem; }
    }

    internal GameModus ActiveGame
    {
        get { return activeGame; }
    }

    private void masterOutToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            activeGame.PlayerAdministration.SetCheckOutModus(masterOutToolStripMenuItem.Checked);
        }
        catch (Exception exc)
        {
            Notification.Error(exc.Message);
        }
    }

    /// <summary>
    /// Centers a window of the given width over the score box, 10 px above it, in screen
    /// coordinates. Example: width 200, box width 99, so half is 49 by integer division; left = 314
    /// + 49 − 100 = 263, top = 96 − 10 = 86.
    /// </summary>
    public Point CalcPointOnScreen(int formWinnerWidth)
    {
        int halbeBreiteFormWinner = formWinnerWidth / 2;
        int halbeBreiteTextboxZahl = textBoxZahl.Width / 2;
        int oben = textBoxZahl.Top - 10;
        int links = textBoxZahl.Left + halbeBreiteTextboxZahl - halbeBreiteFormWinner;
        return this.PointToScreen(new Point(links, oben));
    }

    /// <summary>
    /// A double-click only acts in the check-out game.
    /// </summary>
    private void textBoxZahl_DoubleClick(object sender, EventArgs e)
    {
        if (this.activeGame is GameCheckOut)
        {
            (this.activeGame as GameCheckOut).InitShootSilentMode();
        }
    }


    /// <summary>
    /// Input filter. It removes the "-" placeholder first, and Return raises short scores to 61.
    /// Backspace, Tab and the arrow keys pass. Top-row digits (48–57) and keypad digits (96–105)
    /// are accepted; any other key sets noValidKey so KeyPress discards it.
    /// </summary>
    private void textBoxZahl_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            textBoxZahl.Text = textBoxZahl.Text.Replace("-", string.Empty);
            noValidKey = false;
            switch (e.KeyData)
            {
                case Keys.Return:
                    {
                        textBoxZahlKorrektur(61, false);
                        break;
                    }
                case Keys.Back:
                    {
                        break;
                    }
                case Keys.Tab:
                    {
                        break;
                    }
                case Keys.Left:
                    {
                        break;
                    }
                case Keys.Right:
                    {
                        break;
                    }
                default:
                    {
                        if ((e.KeyValue >= 48 && e.KeyValue <= 57) == true)
                        {

                        }
                        else if ((e.KeyValue >= 96 && e.KeyValue <= 105) == true)
                        {

                        }
                        else
                        {
                            textBoxZahl.Text = this.textBoxZahl.Text;
                            this.noValidKey = true;
                        }
                        break;
                    }
            }
            // KeyDown runs before the typed character is inserted, so this clamp sees the text as
            // it stood before the key.
            textBoxZahlKorrektur(180, true);
        }
        catch (Exception exc)
        {
            Notification.Error(exc.Message + "\n\n" + exc.StackTrace);
        }
    }

    /// <summary>
    /// Text that is empty or only "-" is left alone. With 180 and bigger=true, values above 180
    /// become 180. With 61, lower values rise to 61, e.g. "45" becomes "61". If the text is not
    /// numeric, int.Parse throws, and the catch starts a new round through the button handler.
    /// </summary>
    void textBoxZahlKorrektur(int zahl, bool bigger)
    {
        try
        {
            if (!textBoxZahl.Text.Trim().Trim('-').Equals(string.Empty))
            {
                if (bigger == true && int.Parse(textBoxZahl.Text) > zahl && zahl == 180)
                {
                    textBoxZahl.Text = zahl.ToString();
                }
                else if (zahl == 61 && int.Parse(textBoxZahl.Text) < zahl)
                {
                    textBoxZahl.Text = zahl.ToString();
                }
            }
        }
        catch
        {
            buttonNeueAufnahme_Click(this, new EventArgs());
        }
    }

    /// <summary>
    /// Marking the event handled stops the rejected character from reaching the text box.
    /// </summary>
    private void textBoxZahl_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (this.noValidKey == true)
            e.Handled = true;
    }

    /// <summary>
    /// Selecting everything lets the next digits replace the old score.
    /// </summary>
    private void textBoxZahl_Click(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// In the check-out game every text change is sent to the player administration. int.Parse
    /// checks that the text is numeric first; on failure the error is shown and "-" is restored.
    /// That change fires this handler again, but trimming then leaves it empty, so it does not
    /// loop.
    /// </summary>
    private void textBoxZahl_TextChanged(object sender, EventArgs e)
    {
        if (activeGame is GameCheckOut)
        {
            try
            {
                if (!textBoxZahl.Text.Trim().Trim('-').Equals(string.Empty))
                {
                    int.Parse(textBoxZahl.Text);
                    activeGame.PlayerAdministration.ShootingScoreRun(textBoxZahl.Text);
                }
            }
            catch (Exception exc)
            {
                Notification.Error(exc.Message);
                textBoxZahl.Text = "-";
            }
        }
    }

    /// <summary>
    /// Each click opens a new modeless window.
    /// </summary>
    private void infoAboutDartOmatToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Info info = new Info();
        info.Show();
    }

    private void howToPlayToolStripMenuItem_Click(object sender, EventArgs e)
    {
        HowToPlay howToPlay = new HowToPlay();
        howToPlay.Show();
    }

    /// <summary>
    /// Reuses the button handler; the menu item as sender keeps the current game mode.
    /// </summary>
    private void serveToolStripMenuItem_Click(object sender, EventArgs e)
    {
        buttonNeueAufnahme_Click(sender, e);
    }

    private void closeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Players are reset before the mode switch; down-count games then start a new round at once.
    /// </summary>
    private void twoPlayersToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        activeGame.PlayerAdministration.Reset();
        activeGame.PlayerAdministration.TwoPlayerModeChanged(twoPlayersToolStripMenuItem.Checked);
        if (this.activeGame is GameDownCount)
        {
            this.buttonNeueAufnahme_Click(this, null);
        }
    }

    private void checkOutTipToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking two-player mode first raises its CheckedChanged (reset and perhaps a new
        // round) only if it was checked, before tip mode is applied.
        twoPlayersToolStripMenuItem.Checked = false;
        activeGame.PlayerAdministration.CheckOutTipModeChanged(checkOutTipToolStripMenuItem.Checked);
    }

    private void displayFieldNumbersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Static, so the setting is shared by every instance. Refresh repaints the form and its
        // child controls; under Mono it does not reach the board's inner panel, so that is
        // invalidated too.
        dartOmat.FormDartMat.DISPLAY_FIELD_NUMBERS = displayFieldNumbersToolStripMenuItem.Checked;
        this.Refresh();
        this.userControlDartBoard1.DartBoardPanelInvalidate();
    }
    /// <summary>
    /// Sends every row of the throw list to PlayerLogFile.Write.
    /// </summary>
    private void exportToFileToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PlayerLogFile.Write(this.listViewWay.Items);
    }
}
