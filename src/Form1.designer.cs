#pragma warning disable 1591

namespace FileUtils
{
    partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.IO.FileInfo splitFile = null;
        private string startTab = "FileUtils";
        private string defaultDir = "";
        private int hexSearchStart = 0;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Crownwood.Magic.Controls.TabControl tabControl1;
        private System.Windows.Forms.MenuItem mnuMainFile;
        private System.Windows.Forms.MenuItem mnuMainFileExit;
        private System.Windows.Forms.MenuItem mnuMainEdit;
        private System.Windows.Forms.MenuItem mnuMainEditPrefs;
        private System.Windows.Forms.MenuItem mnuMergeAction;
        private System.Windows.Forms.MenuItem mnuMergeActionAdd;
        private System.Windows.Forms.MenuItem mnuMergeActionRem;
        private System.Windows.Forms.MenuItem mnuMergeActionRemAll;
        private System.Windows.Forms.MenuItem mnuMergeActionUp;
        private System.Windows.Forms.MenuItem mnuMergeActionDown;
        private System.Windows.Forms.MenuItem mnuMergeActionMerge;
        private System.Windows.Forms.MenuItem mnuSplitAction;
        private System.Windows.Forms.MenuItem mnuSplitActionOpen;
        private System.Windows.Forms.MenuItem mnuSplitActionSplit;
        private System.Windows.Forms.MenuItem mnuSplitActionClear;
        private System.Windows.Forms.MenuItem mnuRenameAction;
        private System.Windows.Forms.MenuItem mnuRenameActionAdd;
        private System.Windows.Forms.MenuItem mnuRenameActionAddDir;
        private System.Windows.Forms.MenuItem mnuRenameActionAddDirInclSD;
        private System.Windows.Forms.MenuItem mnuRenameActionRename;
        private System.Windows.Forms.MenuItem mnuReplaceAction;
        private System.Windows.Forms.MenuItem mnuReplaceActionAdd;
        private System.Windows.Forms.MenuItem mnuReplaceActionAddDirWOSub;
        private System.Windows.Forms.MenuItem mnuReplaceActionAddDirInclSub;
        private System.Windows.Forms.MenuItem mnuReplaceActionReplace;
        private System.Windows.Forms.MenuItem mnuByteSwapAction;
        private System.Windows.Forms.MenuItem mnuByteSwapActionAdd;
        private System.Windows.Forms.MenuItem mnuByteSwapActionRem;
        private System.Windows.Forms.MenuItem mnuByteSwapActionRemAll;
        private System.Windows.Forms.MenuItem mnuByteSwapViewPath;
        private System.Windows.Forms.MenuItem mnuByteSwapActionSwap;
        private System.Windows.Forms.MenuItem mnuLFAction;
        private System.Windows.Forms.MenuItem mnuLFActionAdd;
        private System.Windows.Forms.MenuItem mnuLFActionAddDirWOSub;
        private System.Windows.Forms.MenuItem mnuLFActionAddDirInclSub;
        private System.Windows.Forms.MenuItem mnuLFActionRem;
        private System.Windows.Forms.MenuItem mnuLFActionRemAll;
        private System.Windows.Forms.MenuItem mnuLFActionConvert;
        private System.Windows.Forms.MenuItem mnuCompareAction;
        private System.Windows.Forms.MenuItem mnuCompareActionAddFileA;
        private System.Windows.Forms.MenuItem mnuCompareActionAddFileB;
        private System.Windows.Forms.MenuItem mnuCompareActionCompare;
        private System.Windows.Forms.MenuItem mnuCompareActionClear;
        private System.Windows.Forms.MenuItem mnuHexAction;
        private System.Windows.Forms.MenuItem mnuHexActionNew;
        private System.Windows.Forms.MenuItem mnuHexActionOpen;
        private System.Windows.Forms.MenuItem mnuHexActionSave;
        private System.Windows.Forms.MenuItem mnuHexActionFind;
        private System.Windows.Forms.MenuItem mnuHexActionFindNext;
        private System.Windows.Forms.MenuItem mnuHexActionGoto;
        private System.Windows.Forms.MenuItem mnuHexDeleteByte;
        private System.Windows.Forms.MenuItem mnuHexActionInsertByte;
        private System.Windows.Forms.MenuItem mnuHexActionInsertBytes;
        private System.Windows.Forms.MenuItem mnuHexAppendByte;
        private System.Windows.Forms.MenuItem mnuHexAppendBytes;
        private System.Windows.Forms.MenuItem mnuHexActionMark;
        private System.Windows.Forms.MenuItem mnuHexActionMarkRed;
        private System.Windows.Forms.MenuItem mnuHexActionMarkGreen;
        private System.Windows.Forms.MenuItem mnuHexActionMarkBlue;
        private System.Windows.Forms.MenuItem mnuHexActionMarkCyan;
        private System.Windows.Forms.MenuItem mnuHexActionMarkMagenta;
        private System.Windows.Forms.MenuItem mnuHexActionMarkYellow;
        private System.Windows.Forms.MenuItem mnuHexActionFindMark;
        private System.Windows.Forms.MenuItem mnuHexActionUnmarkOne;
        private System.Windows.Forms.MenuItem mnuHexActionUnmark;
        private System.Windows.Forms.MenuItem mnuWcAction;
        private System.Windows.Forms.MenuItem mnuWcActionAddFiles;
        private System.Windows.Forms.MenuItem mnuWcActionAddDirExclSub;
        private System.Windows.Forms.MenuItem mnuWcActionAddDirInclSub;
        private System.Windows.Forms.MenuItem mnuWcActionRemFile;
        private System.Windows.Forms.MenuItem mnuWcActionRemAllFiles;
        private System.Windows.Forms.MenuItem mnuWcViewPath;
        private System.Windows.Forms.MenuItem mnuWcActionAction;
        private System.Windows.Forms.MenuItem mnuGrepAction;
        private System.Windows.Forms.MenuItem mnuGrepActionAdd;
        private System.Windows.Forms.MenuItem mnuGrepActionAddDir;
        private System.Windows.Forms.MenuItem mnuGrepActionRemFile;
        private System.Windows.Forms.MenuItem mnuGrepActionRemAllFiles;
        private System.Windows.Forms.MenuItem mnuGrepViewPath;
        private System.Windows.Forms.MenuItem mnuGrepActionAction;
        private System.Windows.Forms.MenuItem mnuMainHelp;
        private System.Windows.Forms.MenuItem mnuMainHelpAbout;
        private System.Windows.Forms.ContextMenu mergeContext;
        private System.Windows.Forms.MenuItem mergeContextRem;
        private System.Windows.Forms.MenuItem mergeContextRemAll;
        private System.Windows.Forms.ContextMenu splitContext;
        private System.Windows.Forms.MenuItem splitContextPreview;
        private System.Windows.Forms.ContextMenu renameContext;
        private System.Windows.Forms.ContextMenu replaceContext;
        private System.Windows.Forms.MenuItem replaceContextRem;
        private System.Windows.Forms.MenuItem replaceContextRemAll;
        private System.Windows.Forms.ContextMenu contextBS;
        private System.Windows.Forms.MenuItem contextBSRem;
        private System.Windows.Forms.MenuItem contextBSRemAll;
        private System.Windows.Forms.ContextMenu lfContext;
        private System.Windows.Forms.MenuItem lfContextRem;
        private System.Windows.Forms.MenuItem lfContextRemAll;
        private System.Windows.Forms.ContextMenu wcContext;
        private System.Windows.Forms.MenuItem wcContextRemove;
        private System.Windows.Forms.MenuItem wcContextRemoveAll;
        private System.Windows.Forms.ContextMenu hexContext;
        private System.Windows.Forms.MenuItem hexContextSaveAs;
        private System.Windows.Forms.MenuItem hexContextFind;
        private System.Windows.Forms.MenuItem hexContextFindNext;
        private System.Windows.Forms.MenuItem hexContextGoto;
        private System.Windows.Forms.MenuItem hexContextDeleteByte;
        private System.Windows.Forms.MenuItem hexContextInsertByte;
        private System.Windows.Forms.MenuItem hexContextInsertBytes;
        private System.Windows.Forms.MenuItem hexContextAppendByte;
        private System.Windows.Forms.MenuItem hexContextAppendBytes;
        private System.Windows.Forms.MenuItem hexContextMark;
        private System.Windows.Forms.MenuItem hexContextFindMark;
        private System.Windows.Forms.MenuItem hexContextUnmarkOne;
        private System.Windows.Forms.MenuItem hexContextUnmark;
        private System.Windows.Forms.MenuItem hexContextMarkRed;
        private System.Windows.Forms.MenuItem hexContextMarkGreen;
        private System.Windows.Forms.MenuItem hexContextMarkBlue;
        private System.Windows.Forms.MenuItem hexContextMarkCyan;
        private System.Windows.Forms.MenuItem hexContextMarkMagenta;
        private System.Windows.Forms.MenuItem hexContextMarkYellow;
        private System.Windows.Forms.ImageList ilMerge;
        private System.Windows.Forms.ImageList ilByteSwap;
        private System.Windows.Forms.ImageList ilWc;
        private System.Windows.Forms.ImageList ilGrep;
        private System.Windows.Forms.ImageList ilSplit;
        private System.Windows.Forms.ImageList ilCompare;
        private Crownwood.Magic.Controls.TabPage tabFileUtils;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listCustomActions;
        private System.Windows.Forms.Button btnAddCustomAction;
        private System.Windows.Forms.Button btnRunCustomAction;
        private System.Windows.Forms.Button btnDelCustomAction;
        private System.Windows.Forms.Button btnClearCustomActions;
        private Crownwood.Magic.Controls.TabPage tabMerge;
        private System.Windows.Forms.ListView listMerge;
        private System.Windows.Forms.ColumnHeader listMergeCol1;
        private System.Windows.Forms.ColumnHeader listMergeCol2;
        private System.Windows.Forms.ToolStrip toolStripMerge;
        private DotNetWidgets.DotNetToolbarButtonItem tbMergeRem;
        private DotNetWidgets.DotNetToolbarButtonItem tbMergeRemAll;
        private DotNetWidgets.DotNetToolbarButtonItem tbMergeUp;
        private DotNetWidgets.DotNetToolbarButtonItem tbMergeDown;
        private Crownwood.Magic.Controls.TabPage tabSplit;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.RadioButton radioSegCount;
        private System.Windows.Forms.TextBox txtSegCount;
        private System.Windows.Forms.RadioButton radioSegSize;
        private System.Windows.Forms.TextBox txtSegSize;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lblSplitCaption1;
        private System.Windows.Forms.Label lblSegmentCount;
        private System.Windows.Forms.Label lblSplitCaption2;
        private System.Windows.Forms.Label lblMaxSegmentSize;
        private System.Windows.Forms.Label lblSplitCaption3;
        private System.Windows.Forms.Label lblMinSegmentSize;
        private System.Windows.Forms.ListView listSplit;
        private System.Windows.Forms.ColumnHeader listSplitCol1;
        private System.Windows.Forms.ColumnHeader listSplitCol2;
        private Crownwood.Magic.Controls.TabPage tabRename;
        private System.Windows.Forms.ColumnHeader listRenameFilesCol1;
        private System.Windows.Forms.ColumnHeader listRenameFilesCol2;
        private System.Windows.Forms.Panel panelRename;
        private System.Windows.Forms.Label lblRenameParts;
        private System.Windows.Forms.ComboBox combo1;
        private System.Windows.Forms.ComboBox combo2;
        private System.Windows.Forms.ComboBox combo3;
        private System.Windows.Forms.ComboBox combo4;
        private System.Windows.Forms.ComboBox combo5;
        private System.Windows.Forms.ComboBox combo6;
        private System.Windows.Forms.ComboBox combo7;
        private System.Windows.Forms.ComboBox combo8;
        private System.Windows.Forms.CheckBox checkRemSpace;
        private System.Windows.Forms.CheckBox checkReplUnderscoreSpace;
        private System.Windows.Forms.CheckBox checkReplSpaceUnderScore;
        private System.Windows.Forms.CheckBox checkCapWords;
        private System.Windows.Forms.CheckBox checkLowercase;
        private System.Windows.Forms.CheckBox checkUppercase;
        private System.Windows.Forms.ListBox listReplRules;
        private System.Windows.Forms.Button btnAddReplRule;
        private System.Windows.Forms.Button btnDelReplRule;
        private System.Windows.Forms.Button btnClearReplRules;
        private System.Windows.Forms.ToolStrip toolStripRename;
        private Crownwood.Magic.Controls.TabPage tabReplace;
        private System.Windows.Forms.ColumnHeader listReplaceFilesCol1;
        private System.Windows.Forms.RichTextBox originalTextBox;
        private System.Windows.Forms.Panel panelReplace;
        private System.Windows.Forms.Button btnReplaceAddRule;
        private System.Windows.Forms.ToolStrip toolStripReplace;
        private Crownwood.Magic.Controls.TabPage tabByteSwap;
        private System.Windows.Forms.ListView listByteSwap;
        private System.Windows.Forms.ColumnHeader listByteSwapCol1;
        private System.Windows.Forms.ColumnHeader listByteSwapCol2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioBsSkipFirst;
        private System.Windows.Forms.RadioButton radioBsSkipLast;
        private System.Windows.Forms.ToolStrip toolStripByteSwap;
        private DotNetWidgets.DotNetToolbarButtonItem tbBSRem;
        private DotNetWidgets.DotNetToolbarButtonItem tbBSRemAll;
        private Crownwood.Magic.Controls.TabPage tabLF;
        private System.Windows.Forms.ColumnHeader listLFCol1;
        private System.Windows.Forms.ColumnHeader listLFCol2;
        private System.Windows.Forms.ColumnHeader listLFCol3;
        private System.Windows.Forms.Panel panelLF;
        private System.Windows.Forms.Label lfPicLabel;
        private System.Windows.Forms.Label lblLFFileName;
        private System.Windows.Forms.Label lblLF1;
        private System.Windows.Forms.ComboBox comboLFFrom;
        private System.Windows.Forms.Label lblLF2;
        private System.Windows.Forms.ComboBox comboLFTo;
        private System.Windows.Forms.Label lblLF3;
        private System.Windows.Forms.ComboBox comboLFGlobalTo;
        private System.Windows.Forms.ToolStrip toolStripLF;
        private DotNetWidgets.DotNetToolbarButtonItem tbLFRem;
        private Crownwood.Magic.Controls.TabPage tabCompare;
        private System.Windows.Forms.RichTextBox txtCompare;
        private System.Windows.Forms.RichTextBox rtbA;
        private System.Windows.Forms.RichTextBox rtbB;
        private System.Windows.Forms.Panel panelCompareMode;
        private System.Windows.Forms.RadioButton radioCmpBin;
        private System.Windows.Forms.RadioButton radioCmpText;
        private System.Windows.Forms.Panel panelCompareFiles;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lblFileAicon;
        private System.Windows.Forms.Label lblCompFileA;
        private System.Windows.Forms.Label lblFileBicon;
        private System.Windows.Forms.Label lblCompFileB;
        private Crownwood.Magic.Controls.TabPage tabHex;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.VScrollBar hexScroll;
        private System.Windows.Forms.ToolStrip toolStripHex;
        private DotNetWidgets.DotNetToolbarButtonItem tbHexSave;
        private DotNetWidgets.DotNetToolbarButtonItem tbHexFind;
        private Crownwood.Magic.Controls.TabPage tabWC;
        private System.Windows.Forms.ListView listWc;
        private System.Windows.Forms.ColumnHeader listWcCol1;
        private System.Windows.Forms.ColumnHeader listWcCol2;
        private System.Windows.Forms.ColumnHeader listWcCol3;
        private System.Windows.Forms.ColumnHeader listWcCol4;
        private System.Windows.Forms.ColumnHeader listWcCol5;
        private System.Windows.Forms.Panel panelWc;
        private System.Windows.Forms.Label lblWcCaption1;
        private System.Windows.Forms.Label lblTotLines;
        private System.Windows.Forms.Label lblWcCaption2;
        private System.Windows.Forms.Label lblTotWords;
        private System.Windows.Forms.Label lblWcCaption3;
        private System.Windows.Forms.Label lblTotChar;
        private System.Windows.Forms.Label lblWcCaption4;
        private System.Windows.Forms.Label lblTotCharWs;
        private System.Windows.Forms.ToolStrip toolStripWc;
        private DotNetWidgets.DotNetToolbarButtonItem tbWcRemFile;
        private DotNetWidgets.DotNetToolbarButtonItem tbWcRemAll;
        private Crownwood.Magic.Controls.TabPage tabGrep;
        private System.Windows.Forms.RichTextBox grepOutput;
        private System.Windows.Forms.ListView listGrep;
        private System.Windows.Forms.ColumnHeader listGrepCol1;
        private System.Windows.Forms.ColumnHeader listGrepCol2;
        private System.Windows.Forms.Panel panelGrep;
        private System.Windows.Forms.ListBox listPatterns;
        private System.Windows.Forms.Button btnPatternAdd;
        private System.Windows.Forms.Button btnPatternDelete;
        private System.Windows.Forms.Button btnPatternClear;
        private System.Windows.Forms.CheckBox checkGrepPrintName;
        private System.Windows.Forms.CheckBox checkGrepPrintLineNb;
        private System.Windows.Forms.CheckBox checkGrepSuppressOutput;
        private System.Windows.Forms.CheckBox checkGrepInvertResult;
        private System.Windows.Forms.Label lblGrepCaption1;
        private System.Windows.Forms.NumericUpDown numGrepLinesBefore;
        private System.Windows.Forms.Label lblGrepCaption2;
        private System.Windows.Forms.NumericUpDown numGrepLinesAfter;
        private System.Windows.Forms.Label lblGrepCaption3;
        private System.Windows.Forms.NumericUpDown numGrepMaxHits;
        private System.Windows.Forms.ToolStrip toolStripGrep;
        private DotNetWidgets.DotNetToolbarButtonItem tbGrepRemFile;
        private DotNetWidgets.DotNetToolbarButtonItem tbGrepRemAll;
        private System.Collections.ArrayList mergeArrayList;
        private System.Collections.ArrayList byteswapArrayList;
        private System.Collections.ArrayList wcArrayList;
        private System.Collections.ArrayList grepArrayList;
        private System.Collections.ArrayList customActionArrayList;
        private System.Collections.ArrayList markArrayList;
        private System.Windows.Forms.TextBox[] indexBoxes;
        private System.Windows.Forms.TextBox[] hexBoxes;
        private System.Windows.Forms.TextBox[] textBoxes;
        private System.IO.FileInfo fileA = null;
        private System.IO.FileInfo fileB = null;
        private byte[] hexBytes = null;
        private byte[] hexSearchBytes = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            saveSettings();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1 = new Crownwood.Magic.Controls.TabControl();
            this.mnuMainFile = new System.Windows.Forms.MenuItem();
            this.mnuMainFileExit = new System.Windows.Forms.MenuItem();
            this.mnuMainEdit = new System.Windows.Forms.MenuItem();
            this.mnuMainEditPrefs = new System.Windows.Forms.MenuItem();
            this.mnuMergeAction = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionRem = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionRemAll = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionUp = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionDown = new System.Windows.Forms.MenuItem();
            this.mnuMergeActionMerge = new System.Windows.Forms.MenuItem();
            this.mnuSplitAction = new System.Windows.Forms.MenuItem();
            this.mnuSplitActionOpen = new System.Windows.Forms.MenuItem();
            this.mnuSplitActionSplit = new System.Windows.Forms.MenuItem();
            this.mnuSplitActionClear = new System.Windows.Forms.MenuItem();
            this.mnuRenameAction = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionAddDir = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionAddDirInclSD = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionRem = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionRemAll = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionPreview = new System.Windows.Forms.MenuItem();
            this.mnuRenameActionRename = new System.Windows.Forms.MenuItem();
            this.mnuReplaceAction = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionAddDirWOSub = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionAddDirInclSub = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionRem = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionRemAll = new System.Windows.Forms.MenuItem();
            this.mnuReplaceViewPath = new System.Windows.Forms.MenuItem();
            this.mnuReplaceActionReplace = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapAction = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapActionRem = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapActionRemAll = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapViewPath = new System.Windows.Forms.MenuItem();
            this.mnuByteSwapActionSwap = new System.Windows.Forms.MenuItem();
            this.mnuLFAction = new System.Windows.Forms.MenuItem();
            this.mnuLFActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuLFActionAddDirWOSub = new System.Windows.Forms.MenuItem();
            this.mnuLFActionAddDirInclSub = new System.Windows.Forms.MenuItem();
            this.mnuLFActionRem = new System.Windows.Forms.MenuItem();
            this.mnuLFActionRemAll = new System.Windows.Forms.MenuItem();
            this.mnuLFViewPath = new System.Windows.Forms.MenuItem();
            this.mnuLFActionConvert = new System.Windows.Forms.MenuItem();
            this.mnuCompareAction = new System.Windows.Forms.MenuItem();
            this.mnuCompareActionAddFileA = new System.Windows.Forms.MenuItem();
            this.mnuCompareActionAddFileB = new System.Windows.Forms.MenuItem();
            this.mnuCompareActionCompare = new System.Windows.Forms.MenuItem();
            this.mnuCompareActionClear = new System.Windows.Forms.MenuItem();
            this.mnuHexAction = new System.Windows.Forms.MenuItem();
            this.mnuHexActionNew = new System.Windows.Forms.MenuItem();
            this.mnuHexActionOpen = new System.Windows.Forms.MenuItem();
            this.mnuHexActionSave = new System.Windows.Forms.MenuItem();
            this.mnuHexActionFind = new System.Windows.Forms.MenuItem();
            this.mnuHexActionFindNext = new System.Windows.Forms.MenuItem();
            this.mnuHexActionGoto = new System.Windows.Forms.MenuItem();
            this.mnuHexDeleteByte = new System.Windows.Forms.MenuItem();
            this.mnuHexActionInsertByte = new System.Windows.Forms.MenuItem();
            this.mnuHexActionInsertBytes = new System.Windows.Forms.MenuItem();
            this.mnuHexAppendByte = new System.Windows.Forms.MenuItem();
            this.mnuHexAppendBytes = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMark = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkRed = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkGreen = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkBlue = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkCyan = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkMagenta = new System.Windows.Forms.MenuItem();
            this.mnuHexActionMarkYellow = new System.Windows.Forms.MenuItem();
            this.mnuHexActionFindMark = new System.Windows.Forms.MenuItem();
            this.mnuHexActionUnmarkOne = new System.Windows.Forms.MenuItem();
            this.mnuHexActionUnmark = new System.Windows.Forms.MenuItem();
            this.mnuWcAction = new System.Windows.Forms.MenuItem();
            this.mnuWcActionAddFiles = new System.Windows.Forms.MenuItem();
            this.mnuWcActionAddDirExclSub = new System.Windows.Forms.MenuItem();
            this.mnuWcActionAddDirInclSub = new System.Windows.Forms.MenuItem();
            this.mnuWcActionRemFile = new System.Windows.Forms.MenuItem();
            this.mnuWcActionRemAllFiles = new System.Windows.Forms.MenuItem();
            this.mnuWcViewPath = new System.Windows.Forms.MenuItem();
            this.mnuWcActionAction = new System.Windows.Forms.MenuItem();
            this.mnuGrepAction = new System.Windows.Forms.MenuItem();
            this.mnuGrepActionAdd = new System.Windows.Forms.MenuItem();
            this.mnuGrepActionAddDir = new System.Windows.Forms.MenuItem();
            this.mnuGrepActionRemFile = new System.Windows.Forms.MenuItem();
            this.mnuGrepActionRemAllFiles = new System.Windows.Forms.MenuItem();
            this.mnuGrepViewPath = new System.Windows.Forms.MenuItem();
            this.mnuGrepActionAction = new System.Windows.Forms.MenuItem();
            this.mnuMainHelp = new System.Windows.Forms.MenuItem();
            this.mnuMainHelpAbout = new System.Windows.Forms.MenuItem();
            this.mergeContext = new System.Windows.Forms.ContextMenu();
            this.mergeContextRem = new System.Windows.Forms.MenuItem();
            this.mergeContextRemAll = new System.Windows.Forms.MenuItem();
            this.splitContext = new System.Windows.Forms.ContextMenu();
            this.splitContextPreview = new System.Windows.Forms.MenuItem();
            this.renameContext = new System.Windows.Forms.ContextMenu();
            this.renameContextRem = new System.Windows.Forms.MenuItem();
            this.renameContextRemAll = new System.Windows.Forms.MenuItem();
            this.replaceContext = new System.Windows.Forms.ContextMenu();
            this.replaceContextRem = new System.Windows.Forms.MenuItem();
            this.replaceContextRemAll = new System.Windows.Forms.MenuItem();
            this.contextBS = new System.Windows.Forms.ContextMenu();
            this.contextBSRem = new System.Windows.Forms.MenuItem();
            this.contextBSRemAll = new System.Windows.Forms.MenuItem();
            this.lfContext = new System.Windows.Forms.ContextMenu();
            this.lfContextRem = new System.Windows.Forms.MenuItem();
            this.lfContextRemAll = new System.Windows.Forms.MenuItem();
            this.wcContext = new System.Windows.Forms.ContextMenu();
            this.wcContextRemove = new System.Windows.Forms.MenuItem();
            this.wcContextRemoveAll = new System.Windows.Forms.MenuItem();
            this.hexContext = new System.Windows.Forms.ContextMenu();
            this.hexContextSaveAs = new System.Windows.Forms.MenuItem();
            this.hexContextFind = new System.Windows.Forms.MenuItem();
            this.hexContextFindNext = new System.Windows.Forms.MenuItem();
            this.hexContextGoto = new System.Windows.Forms.MenuItem();
            this.hexContextDeleteByte = new System.Windows.Forms.MenuItem();
            this.hexContextInsertByte = new System.Windows.Forms.MenuItem();
            this.hexContextInsertBytes = new System.Windows.Forms.MenuItem();
            this.hexContextAppendByte = new System.Windows.Forms.MenuItem();
            this.hexContextAppendBytes = new System.Windows.Forms.MenuItem();
            this.hexContextMark = new System.Windows.Forms.MenuItem();
            this.hexContextFindMark = new System.Windows.Forms.MenuItem();
            this.hexContextUnmarkOne = new System.Windows.Forms.MenuItem();
            this.hexContextUnmark = new System.Windows.Forms.MenuItem();
            this.hexContextMarkRed = new System.Windows.Forms.MenuItem();
            this.hexContextMarkGreen = new System.Windows.Forms.MenuItem();
            this.hexContextMarkBlue = new System.Windows.Forms.MenuItem();
            this.hexContextMarkCyan = new System.Windows.Forms.MenuItem();
            this.hexContextMarkMagenta = new System.Windows.Forms.MenuItem();
            this.hexContextMarkYellow = new System.Windows.Forms.MenuItem();
            this.ilMerge = new System.Windows.Forms.ImageList(this.components);
            this.ilRename = new System.Windows.Forms.ImageList(this.components);
            this.ilReplace = new System.Windows.Forms.ImageList(this.components);
            this.ilByteSwap = new System.Windows.Forms.ImageList(this.components);
            this.ilLf = new System.Windows.Forms.ImageList(this.components);
            this.ilWc = new System.Windows.Forms.ImageList(this.components);
            this.ilGrep = new System.Windows.Forms.ImageList(this.components);
            this.ilSplit = new System.Windows.Forms.ImageList(this.components);
            this.ilCompare = new System.Windows.Forms.ImageList(this.components);
            this.tabFileUtils = new Crownwood.Magic.Controls.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listCustomActions = new System.Windows.Forms.ListBox();
            this.btnAddCustomAction = new System.Windows.Forms.Button();
            this.btnRunCustomAction = new System.Windows.Forms.Button();
            this.btnDelCustomAction = new System.Windows.Forms.Button();
            this.btnClearCustomActions = new System.Windows.Forms.Button();
            this.tabMerge = new Crownwood.Magic.Controls.TabPage();
            this.listMerge = new System.Windows.Forms.ListView();
            this.listMergeCol1 = new System.Windows.Forms.ColumnHeader();
            this.listMergeCol2 = new System.Windows.Forms.ColumnHeader();
            this.toolStripMerge = new System.Windows.Forms.ToolStrip();
            this.tbMergeRem = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbMergeRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbMergeUp = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbMergeDown = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabSplit = new Crownwood.Magic.Controls.TabPage();
            this.lblIcon = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.radioSegCount = new System.Windows.Forms.RadioButton();
            this.txtSegCount = new System.Windows.Forms.TextBox();
            this.radioSegSize = new System.Windows.Forms.RadioButton();
            this.txtSegSize = new System.Windows.Forms.TextBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lblSplitCaption1 = new System.Windows.Forms.Label();
            this.lblSegmentCount = new System.Windows.Forms.Label();
            this.lblSplitCaption2 = new System.Windows.Forms.Label();
            this.lblMaxSegmentSize = new System.Windows.Forms.Label();
            this.lblSplitCaption3 = new System.Windows.Forms.Label();
            this.lblMinSegmentSize = new System.Windows.Forms.Label();
            this.listSplit = new System.Windows.Forms.ListView();
            this.listSplitCol1 = new System.Windows.Forms.ColumnHeader();
            this.listSplitCol2 = new System.Windows.Forms.ColumnHeader();
            this.tabRename = new Crownwood.Magic.Controls.TabPage();
            this.listRenameFiles = new System.Windows.Forms.ListView();
            this.listRenameFilesCol1 = new System.Windows.Forms.ColumnHeader();
            this.listRenameFilesCol2 = new System.Windows.Forms.ColumnHeader();
            this.panelRename = new System.Windows.Forms.Panel();
            this.lblRenameParts = new System.Windows.Forms.Label();
            this.combo1 = new System.Windows.Forms.ComboBox();
            this.combo2 = new System.Windows.Forms.ComboBox();
            this.combo3 = new System.Windows.Forms.ComboBox();
            this.combo4 = new System.Windows.Forms.ComboBox();
            this.combo5 = new System.Windows.Forms.ComboBox();
            this.combo6 = new System.Windows.Forms.ComboBox();
            this.combo7 = new System.Windows.Forms.ComboBox();
            this.combo8 = new System.Windows.Forms.ComboBox();
            this.checkRemSpace = new System.Windows.Forms.CheckBox();
            this.checkReplUnderscoreSpace = new System.Windows.Forms.CheckBox();
            this.checkReplSpaceUnderScore = new System.Windows.Forms.CheckBox();
            this.checkRemoveDoubleSpace = new System.Windows.Forms.CheckBox();
            this.checkCapWords = new System.Windows.Forms.CheckBox();
            this.checkLowercase = new System.Windows.Forms.CheckBox();
            this.checkUppercase = new System.Windows.Forms.CheckBox();
            this.checkRemExtraPeriods = new System.Windows.Forms.CheckBox();
            this.listReplRules = new System.Windows.Forms.ListBox();
            this.btnAddReplRule = new System.Windows.Forms.Button();
            this.btnDelReplRule = new System.Windows.Forms.Button();
            this.btnClearReplRules = new System.Windows.Forms.Button();
            this.toolStripRename = new System.Windows.Forms.ToolStrip();
            this.tbRenameRem = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbRenameRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabReplace = new Crownwood.Magic.Controls.TabPage();
            this.listReplaceFiles = new System.Windows.Forms.ListView();
            this.listReplaceFilesCol1 = new System.Windows.Forms.ColumnHeader();
            this.originalTextBox = new System.Windows.Forms.RichTextBox();
            this.panelReplace = new System.Windows.Forms.Panel();
            this.listReplaceRules = new System.Windows.Forms.ListBox();
            this.btnReplaceAddRule = new System.Windows.Forms.Button();
            this.btnReplaceDelRule = new System.Windows.Forms.Button();
            this.btnReplaceClearRules = new System.Windows.Forms.Button();
            this.toolStripReplace = new System.Windows.Forms.ToolStrip();
            this.tbReplaceDel = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbReplaceDelAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabByteSwap = new Crownwood.Magic.Controls.TabPage();
            this.listByteSwap = new System.Windows.Forms.ListView();
            this.listByteSwapCol1 = new System.Windows.Forms.ColumnHeader();
            this.listByteSwapCol2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioBsSkipFirst = new System.Windows.Forms.RadioButton();
            this.radioBsSkipLast = new System.Windows.Forms.RadioButton();
            this.toolStripByteSwap = new System.Windows.Forms.ToolStrip();
            this.tbBSRem = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbBSRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabLF = new Crownwood.Magic.Controls.TabPage();
            this.listLF = new System.Windows.Forms.ListView();
            this.listLFCol1 = new System.Windows.Forms.ColumnHeader();
            this.listLFCol2 = new System.Windows.Forms.ColumnHeader();
            this.listLFCol3 = new System.Windows.Forms.ColumnHeader();
            this.panelLF = new System.Windows.Forms.Panel();
            this.lfPicLabel = new System.Windows.Forms.Label();
            this.lblLFFileName = new System.Windows.Forms.Label();
            this.lblLF1 = new System.Windows.Forms.Label();
            this.comboLFFrom = new System.Windows.Forms.ComboBox();
            this.lblLF2 = new System.Windows.Forms.Label();
            this.comboLFTo = new System.Windows.Forms.ComboBox();
            this.lblLF3 = new System.Windows.Forms.Label();
            this.comboLFGlobalTo = new System.Windows.Forms.ComboBox();
            this.toolStripLF = new System.Windows.Forms.ToolStrip();
            this.tbLFRem = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbLFRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabCompare = new Crownwood.Magic.Controls.TabPage();
            this.txtCompare = new System.Windows.Forms.RichTextBox();
            this.rtbA = new System.Windows.Forms.RichTextBox();
            this.rtbB = new System.Windows.Forms.RichTextBox();
            this.panelCompareMode = new System.Windows.Forms.Panel();
            this.radioCmpBin = new System.Windows.Forms.RadioButton();
            this.radioCmpText = new System.Windows.Forms.RadioButton();
            this.panelCompareFiles = new System.Windows.Forms.Panel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lblFileAicon = new System.Windows.Forms.Label();
            this.lblCompFileA = new System.Windows.Forms.Label();
            this.lblFileBicon = new System.Windows.Forms.Label();
            this.lblCompFileB = new System.Windows.Forms.Label();
            this.tabHex = new Crownwood.Magic.Controls.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.hexScroll = new System.Windows.Forms.VScrollBar();
            this.toolStripHex = new System.Windows.Forms.ToolStrip();
            this.tbHexSave = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbHexFind = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabWC = new Crownwood.Magic.Controls.TabPage();
            this.listWc = new System.Windows.Forms.ListView();
            this.listWcCol1 = new System.Windows.Forms.ColumnHeader();
            this.listWcCol2 = new System.Windows.Forms.ColumnHeader();
            this.listWcCol3 = new System.Windows.Forms.ColumnHeader();
            this.listWcCol4 = new System.Windows.Forms.ColumnHeader();
            this.listWcCol5 = new System.Windows.Forms.ColumnHeader();
            this.panelWc = new System.Windows.Forms.Panel();
            this.lblWcCaption1 = new System.Windows.Forms.Label();
            this.lblTotLines = new System.Windows.Forms.Label();
            this.lblWcCaption2 = new System.Windows.Forms.Label();
            this.lblTotWords = new System.Windows.Forms.Label();
            this.lblWcCaption3 = new System.Windows.Forms.Label();
            this.lblTotChar = new System.Windows.Forms.Label();
            this.lblWcCaption4 = new System.Windows.Forms.Label();
            this.lblTotCharWs = new System.Windows.Forms.Label();
            this.toolStripWc = new System.Windows.Forms.ToolStrip();
            this.tbWcRemFile = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbWcRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tabGrep = new Crownwood.Magic.Controls.TabPage();
            this.grepOutput = new System.Windows.Forms.RichTextBox();
            this.listGrep = new System.Windows.Forms.ListView();
            this.listGrepCol1 = new System.Windows.Forms.ColumnHeader();
            this.listGrepCol2 = new System.Windows.Forms.ColumnHeader();
            this.panelGrep = new System.Windows.Forms.Panel();
            this.listPatterns = new System.Windows.Forms.ListBox();
            this.btnPatternAdd = new System.Windows.Forms.Button();
            this.btnPatternDelete = new System.Windows.Forms.Button();
            this.btnPatternClear = new System.Windows.Forms.Button();
            this.checkGrepPrintName = new System.Windows.Forms.CheckBox();
            this.checkGrepPrintLineNb = new System.Windows.Forms.CheckBox();
            this.checkGrepSuppressOutput = new System.Windows.Forms.CheckBox();
            this.checkGrepInvertResult = new System.Windows.Forms.CheckBox();
            this.lblGrepCaption1 = new System.Windows.Forms.Label();
            this.numGrepLinesBefore = new System.Windows.Forms.NumericUpDown();
            this.lblGrepCaption2 = new System.Windows.Forms.Label();
            this.numGrepLinesAfter = new System.Windows.Forms.NumericUpDown();
            this.lblGrepCaption3 = new System.Windows.Forms.Label();
            this.numGrepMaxHits = new System.Windows.Forms.NumericUpDown();
            this.toolStripGrep = new System.Windows.Forms.ToolStrip();
            this.tbGrepRemFile = new DotNetWidgets.DotNetToolbarButtonItem();
            this.tbGrepRemAll = new DotNetWidgets.DotNetToolbarButtonItem();
            this.mergeArrayList = new System.Collections.ArrayList();
            this.renameArrayList = new System.Collections.ArrayList();
            this.replaceArrayList = new System.Collections.ArrayList();
            this.replaceRuleArrayList = new System.Collections.ArrayList();
            this.byteswapArrayList = new System.Collections.ArrayList();
            this.lfArrayList = new System.Collections.ArrayList();
            this.wcArrayList = new System.Collections.ArrayList();
            this.grepArrayList = new System.Collections.ArrayList();
            this.customActionArrayList = new System.Collections.ArrayList();
            this.markArrayList = new System.Collections.ArrayList();
            this.indexBoxes = new System.Windows.Forms.TextBox[50];
            this.hexBoxes = new System.Windows.Forms.TextBox[800];
            this.textBoxes = new System.Windows.Forms.TextBox[50];
            this.tabControl1.SuspendLayout();
            this.tabFileUtils.SuspendLayout();
            this.tabMerge.SuspendLayout();
            this.tabSplit.SuspendLayout();
            this.tabRename.SuspendLayout();
            this.tabReplace.SuspendLayout();
            this.tabByteSwap.SuspendLayout();
            this.tabLF.SuspendLayout();
            this.tabCompare.SuspendLayout();
            this.tabHex.SuspendLayout();
            this.tabWC.SuspendLayout();
            this.tabGrep.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelRename.SuspendLayout();
            this.panelReplace.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelLF.SuspendLayout();
            this.panelCompareMode.SuspendLayout();
            this.panelCompareFiles.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panelWc.SuspendLayout();
            this.panelGrep.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuMainFile, this.mnuMainEdit, this.mnuMergeAction, this.mnuSplitAction, this.mnuRenameAction, this.mnuReplaceAction, this.mnuByteSwapAction, this.mnuLFAction, this.mnuCompareAction, this.mnuHexAction, this.mnuWcAction, this.mnuGrepAction, this.mnuMainHelp});
            // 
            // statusBar1
            // 
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Text = "Idle";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.Add(this.tabFileUtils);
            this.tabControl1.Controls.Add(this.tabMerge);
            this.tabControl1.Controls.Add(this.tabSplit);
            this.tabControl1.Controls.Add(this.tabRename);
            this.tabControl1.Controls.Add(this.tabReplace);
            this.tabControl1.Controls.Add(this.tabByteSwap);
            this.tabControl1.Controls.Add(this.tabLF);
            this.tabControl1.Controls.Add(this.tabCompare);
            this.tabControl1.Controls.Add(this.tabHex);
            this.tabControl1.Controls.Add(this.tabWC);
            this.tabControl1.Controls.Add(this.tabGrep);
            // 
            // mnuMainFile
            // 
            this.mnuMainFile.Text = "&File";
            this.mnuMainFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuMainFileExit});
            // 
            // mnuMainFileExit
            // 
            this.mnuMainFileExit.Text = "E&xit";
            this.mnuMainFileExit.Click += new System.EventHandler(this.mnuMainFileExit_Click);
            // 
            // mnuMainEdit
            // 
            this.mnuMainEdit.Text = "&Edit";
            this.mnuMainEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuMainEditPrefs});
            // 
            // mnuMainEditPrefs
            // 
            this.mnuMainEditPrefs.Text = "&Preferences...";
            this.mnuMainEditPrefs.Click += new System.EventHandler(this.mnuMergeEditPrefs_Click);
            // 
            // mnuMergeAction
            // 
            this.mnuMergeAction.Text = "&Merge";
            this.mnuMergeAction.Popup += new System.EventHandler(this.mnuMergeAction_Popup);
            this.mnuMergeAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuMergeActionAdd, this.mnuMergeActionRem, this.mnuMergeActionRemAll, this.mnuMergeActionUp, this.mnuMergeActionDown, this.mnuMergeActionMerge});
            // 
            // mnuMergeActionAdd
            // 
            this.mnuMergeActionAdd.Text = "Add files...";
            this.mnuMergeActionAdd.Click += new System.EventHandler(this.mnuMergeActionAdd_Click);
            // 
            // mnuMergeActionRem
            // 
            this.mnuMergeActionRem.Text = "Remove";
            this.mnuMergeActionRem.Click += new System.EventHandler(this.mnuMergeActionRem_Click);
            // 
            // mnuMergeActionRemAll
            // 
            this.mnuMergeActionRemAll.Text = "Remove all";
            this.mnuMergeActionRemAll.Click += new System.EventHandler(this.mnuMergeActionRemAll_Click);
            // 
            // mnuMergeActionUp
            // 
            this.mnuMergeActionUp.Text = "Move up";
            this.mnuMergeActionUp.Click += new System.EventHandler(this.mnuMergeActionUp_Click);
            // 
            // mnuMergeActionDown
            // 
            this.mnuMergeActionDown.Text = "Move down";
            this.mnuMergeActionDown.Click += new System.EventHandler(this.mnuMergeActionDown_Click);
            // 
            // mnuMergeActionMerge
            // 
            this.mnuMergeActionMerge.Text = "Merge...";
            this.mnuMergeActionMerge.Click += new System.EventHandler(this.mnuMergeActionMerge_Click);
            // 
            // mnuSplitAction
            // 
            this.mnuSplitAction.Text = "&Split";
            this.mnuSplitAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuSplitActionOpen, this.mnuSplitActionSplit, this.mnuSplitActionClear});
            // 
            // mnuSplitActionOpen
            // 
            this.mnuSplitActionOpen.Text = "Open file...";
            this.mnuSplitActionOpen.Click += new System.EventHandler(this.mnuActionOpen_Click);
            // 
            // mnuSplitActionSplit
            // 
            this.mnuSplitActionSplit.Text = "Split...";
            this.mnuSplitActionSplit.Click += new System.EventHandler(this.mnuSplitActionSplit_Click);
            // 
            // mnuSplitActionClear
            // 
            this.mnuSplitActionClear.Text = "Clear";
            this.mnuSplitActionClear.Click += new System.EventHandler(this.mnuSplitActionClear_Click);
            // 
            // mnuRenameAction
            // 
            this.mnuRenameAction.Text = "&Rename";
            this.mnuRenameAction.Popup += new System.EventHandler(this.mnuRenameAction_Popup);
            this.mnuRenameAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuRenameActionAdd, this.mnuRenameActionAddDir, this.mnuRenameActionAddDirInclSD, this.mnuRenameActionRem, this.mnuRenameActionRemAll, this.mnuRenameActionPreview, this.mnuRenameActionRename});
            // 
            // mnuRenameActionAdd
            // 
            this.mnuRenameActionAdd.Text = "Add files...";
            this.mnuRenameActionAdd.Click += new System.EventHandler(this.mnuRenameAdd_Click);
            // 
            // mnuRenameActionAddDir
            // 
            this.mnuRenameActionAddDir.Text = "Add folder...";
            this.mnuRenameActionAddDir.Click += new System.EventHandler(this.mnuRenameActionAddDir_Click);
            // 
            // mnuRenameActionAddDirInclSD
            // 
            this.mnuRenameActionAddDirInclSD.Text = "Add folder with sub-folders...";
            this.mnuRenameActionAddDirInclSD.Click += new System.EventHandler(this.mnuRenameActionAddDirInclSD_Click);
            // 
            // mnuRenameActionRem
            // 
            this.mnuRenameActionRem.Text = "Remove";
            this.mnuRenameActionRem.Click += new System.EventHandler(this.mnuRenameActionRem_Click);
            // 
            // mnuRenameActionRemAll
            // 
            this.mnuRenameActionRemAll.Text = "Remove all";
            this.mnuRenameActionRemAll.Click += new System.EventHandler(this.mnuRenameActionRemAll_Click);
            // 
            // mnuRenameActionPreview
            // 
            this.mnuRenameActionPreview.Text = "Preview";
            this.mnuRenameActionPreview.Click += new System.EventHandler(this.mnuRenameActionPreview_Click);
            // 
            // mnuRenameActionRename
            // 
            this.mnuRenameActionRename.Text = "Rename...";
            this.mnuRenameActionRename.Click += new System.EventHandler(this.mnuRenameActionRename_Click);
            // 
            // mnuReplaceAction
            // 
            this.mnuReplaceAction.Text = "Re&place";
            this.mnuReplaceAction.Popup += new System.EventHandler(this.mnuReplaceAction_Popup);
            this.mnuReplaceAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuReplaceActionAdd, this.mnuReplaceActionAddDirWOSub, this.mnuReplaceActionAddDirInclSub, this.mnuReplaceActionRem, this.mnuReplaceActionRemAll, this.mnuReplaceViewPath, this.mnuReplaceActionReplace});
            // 
            // mnuReplaceActionAdd
            // 
            this.mnuReplaceActionAdd.Text = "Add files...";
            this.mnuReplaceActionAdd.Click += new System.EventHandler(this.mnuReplaceActionAdd_Click);
            // 
            // mnuReplaceActionAddDirWOSub
            // 
            this.mnuReplaceActionAddDirWOSub.Text = "Add folder...";
            this.mnuReplaceActionAddDirWOSub.Click += new System.EventHandler(this.mnuReplaceActionAddDirWOSub_Click);
            // 
            // mnuReplaceActionAddDirInclSub
            // 
            this.mnuReplaceActionAddDirInclSub.Text = "Add folder with sub-folders...";
            this.mnuReplaceActionAddDirInclSub.Click += new System.EventHandler(this.mnuReplaceActionAddDirInclSub_Click);
            // 
            // mnuReplaceActionRem
            // 
            this.mnuReplaceActionRem.Text = "Remove";
            this.mnuReplaceActionRem.Click += new System.EventHandler(this.mnuReplaceActionRem_Click);
            // 
            // mnuReplaceActionRemAll
            // 
            this.mnuReplaceActionRemAll.Text = "Remove all";
            this.mnuReplaceActionRemAll.Click += new System.EventHandler(this.mnuReplaceActionRemAll_Click);
            // 
            // mnuReplaceViewPath
            // 
            this.mnuReplaceViewPath.Text = "View full path";
            this.mnuReplaceViewPath.Click += new System.EventHandler(this.mnuReplaceViewPath_Click);
            // 
            // mnuReplaceActionReplace
            // 
            this.mnuReplaceActionReplace.Text = "Replace...";
            this.mnuReplaceActionReplace.Click += new System.EventHandler(this.mnuReplaceActionReplace_Click);
            // 
            // mnuByteSwapAction
            // 
            this.mnuByteSwapAction.Text = "&Byte swap";
            this.mnuByteSwapAction.Popup += new System.EventHandler(this.mnuByteSwapAction_Popup);
            this.mnuByteSwapAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuByteSwapActionAdd, this.mnuByteSwapActionRem, this.mnuByteSwapActionRemAll, this.mnuByteSwapViewPath, this.mnuByteSwapActionSwap});
            // 
            // mnuByteSwapActionAdd
            // 
            this.mnuByteSwapActionAdd.Text = "Add files...";
            this.mnuByteSwapActionAdd.Click += new System.EventHandler(this.mnuByteSwapActionAdd_Click);
            // 
            // mnuByteSwapActionRem
            // 
            this.mnuByteSwapActionRem.Text = "Remove";
            this.mnuByteSwapActionRem.Click += new System.EventHandler(this.mnuByteSwapActionRem_Click);
            // 
            // mnuByteSwapActionRemAll
            // 
            this.mnuByteSwapActionRemAll.Text = "Remove all";
            this.mnuByteSwapActionRemAll.Click += new System.EventHandler(this.mnuByteSwapActionRemAll_Click);
            // 
            // mnuByteSwapViewPath
            // 
            this.mnuByteSwapViewPath.Text = "View full path";
            this.mnuByteSwapViewPath.Click += new System.EventHandler(this.mnuByteSwapViewPath_Click);
            // 
            // mnuByteSwapActionSwap
            // 
            this.mnuByteSwapActionSwap.Text = "Swap...";
            this.mnuByteSwapActionSwap.Click += new System.EventHandler(this.mnuByteSwapActionSwap_Click);
            // 
            // mnuLFAction
            // 
            this.mnuLFAction.Text = "&Line feeds";
            this.mnuLFAction.Popup += new System.EventHandler(this.mnuLFAction_Popup);
            this.mnuLFAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuLFActionAdd, this.mnuLFActionAddDirWOSub, this.mnuLFActionAddDirInclSub, this.mnuLFActionRem, this.mnuLFActionRemAll, this.mnuLFViewPath, this.mnuLFActionConvert});
            // 
            // mnuLFActionAdd
            // 
            this.mnuLFActionAdd.Text = "Add files...";
            this.mnuLFActionAdd.Click += new System.EventHandler(this.mnuLFActionAdd_Click);
            // 
            // mnuLFActionAddDirWOSub
            // 
            this.mnuLFActionAddDirWOSub.Text = "Add folder...";
            this.mnuLFActionAddDirWOSub.Click += new System.EventHandler(this.mnuLFActionAddDirWOSub_Click);
            // 
            // mnuLFActionAddDirInclSub
            // 
            this.mnuLFActionAddDirInclSub.Text = "Add folder with sub-folders...";
            this.mnuLFActionAddDirInclSub.Click += new System.EventHandler(this.mnuLFActionAddDirInclSub_Click);
            // 
            // mnuLFActionRem
            // 
            this.mnuLFActionRem.Text = "Remove";
            this.mnuLFActionRem.Click += new System.EventHandler(this.mnuLFActionRem_Click);
            // 
            // mnuLFActionRemAll
            // 
            this.mnuLFActionRemAll.Text = "Remove all";
            this.mnuLFActionRemAll.Click += new System.EventHandler(this.mnuLFActionRemAll_Click);
            // 
            // mnuLFViewPath
            // 
            this.mnuLFViewPath.Text = "View full path";
            this.mnuLFViewPath.Click += new System.EventHandler(this.mnuLFViewPath_Click);
            // 
            // mnuLFActionConvert
            // 
            this.mnuLFActionConvert.Text = "Convert...";
            this.mnuLFActionConvert.Click += new System.EventHandler(this.mnuLFActionConvert_Click);
            // 
            // mnuCompareAction
            // 
            this.mnuCompareAction.Text = "&Compare";
            this.mnuCompareAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuCompareActionAddFileA, this.mnuCompareActionAddFileB, this.mnuCompareActionCompare, this.mnuCompareActionClear});
            // 
            // mnuCompareActionAddFileA
            // 
            this.mnuCompareActionAddFileA.Text = "Add file A...";
            this.mnuCompareActionAddFileA.Click += new System.EventHandler(this.mnuCompareActionAddFileA_Click);
            // 
            // mnuCompareActionAddFileB
            // 
            this.mnuCompareActionAddFileB.Text = "Add file B...";
            this.mnuCompareActionAddFileB.Click += new System.EventHandler(this.mnuCompareActionAddFileB_Click);
            // 
            // mnuCompareActionCompare
            // 
            this.mnuCompareActionCompare.Text = "Compare";
            this.mnuCompareActionCompare.Click += new System.EventHandler(this.mnuCompareActionCompare_Click);
            // 
            // mnuCompareActionClear
            // 
            this.mnuCompareActionClear.Text = "Clear";
            this.mnuCompareActionClear.Click += new System.EventHandler(this.mnuCompareActionClear_Click);
            // 
            // mnuHexAction
            // 
            this.mnuHexAction.Text = "He&x";
            this.mnuHexAction.Click += new System.EventHandler(this.mnuHexAction_Click);
            this.mnuHexAction.Popup += new System.EventHandler(this.mnuHexAction_Popup);
            this.mnuHexAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuHexActionNew, this.mnuHexActionOpen, this.mnuHexActionSave, this.mnuHexActionFind, this.mnuHexActionFindNext, this.mnuHexActionGoto, this.mnuHexDeleteByte, this.mnuHexActionInsertByte, this.mnuHexActionInsertBytes, this.mnuHexAppendByte, this.mnuHexAppendBytes, this.mnuHexActionMark, this.mnuHexActionFindMark, this.mnuHexActionUnmarkOne, this.mnuHexActionUnmark});
            // 
            // mnuHexActionNew
            // 
            this.mnuHexActionNew.Text = "New";
            this.mnuHexActionNew.Click += new System.EventHandler(this.mnuHexActionNew_Click);
            // 
            // mnuHexActionOpen
            // 
            this.mnuHexActionOpen.Text = "Open...";
            this.mnuHexActionOpen.Click += new System.EventHandler(this.mnuHexActionOpen_Click);
            // 
            // mnuHexActionSave
            // 
            this.mnuHexActionSave.Text = "Save as...";
            this.mnuHexActionSave.Click += new System.EventHandler(this.mnuHexActionSave_Click);
            // 
            // mnuHexActionFind
            // 
            this.mnuHexActionFind.Text = "Find...";
            this.mnuHexActionFind.Click += new System.EventHandler(this.mnuHexActionFind_Click);
            // 
            // mnuHexActionFindNext
            // 
            this.mnuHexActionFindNext.Text = "Find next";
            this.mnuHexActionFindNext.Click += new System.EventHandler(this.mnuHexActionFindNext_Click);
            // 
            // mnuHexActionGoto
            // 
            this.mnuHexActionGoto.Text = "Go to...";
            this.mnuHexActionGoto.Click += new System.EventHandler(this.mnuHexActionGoto_Click);
            // 
            // mnuHexDeleteByte
            // 
            this.mnuHexDeleteByte.Text = "Delete byte";
            this.mnuHexDeleteByte.Click += new System.EventHandler(this.mnuHexDeleteByte_Click);
            // 
            // mnuHexActionInsertByte
            // 
            this.mnuHexActionInsertByte.Text = "Insert byte";
            this.mnuHexActionInsertByte.Click += new System.EventHandler(this.mnuHexActionInsertByte_Click);
            // 
            // mnuHexActionInsertBytes
            // 
            this.mnuHexActionInsertBytes.Text = "Insert bytes...";
            this.mnuHexActionInsertBytes.Click += new System.EventHandler(this.mnuHexActionInsertBytes_Click);
            // 
            // mnuHexAppendByte
            // 
            this.mnuHexAppendByte.Text = "Append byte";
            this.mnuHexAppendByte.Click += new System.EventHandler(this.mnuHexAppendByte_Click);
            // 
            // mnuHexAppendBytes
            // 
            this.mnuHexAppendBytes.Text = "Append bytes...";
            this.mnuHexAppendBytes.Click += new System.EventHandler(this.mnuHexAppendBytes_Click);
            // 
            // mnuHexActionMark
            // 
            this.mnuHexActionMark.Text = "Mark";
            this.mnuHexActionMark.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuHexActionMarkRed, this.mnuHexActionMarkGreen, this.mnuHexActionMarkBlue, this.mnuHexActionMarkCyan, this.mnuHexActionMarkMagenta, this.mnuHexActionMarkYellow});
            // 
            // mnuHexActionMarkRed
            // 
            this.mnuHexActionMarkRed.Text = "Red";
            this.mnuHexActionMarkRed.Click += new System.EventHandler(this.mnuHexActionMarkRed_Click);
            // 
            // mnuHexActionMarkGreen
            // 
            this.mnuHexActionMarkGreen.Text = "Green";
            this.mnuHexActionMarkGreen.Click += new System.EventHandler(this.hexContextMarkGreen_Click);
            // 
            // mnuHexActionMarkBlue
            // 
            this.mnuHexActionMarkBlue.Text = "Blue";
            this.mnuHexActionMarkBlue.Click += new System.EventHandler(this.hexContextMarkBlue_Click);
            // 
            // mnuHexActionMarkCyan
            // 
            this.mnuHexActionMarkCyan.Text = "Cyan";
            this.mnuHexActionMarkCyan.Click += new System.EventHandler(this.hexContextMarkCyan_Click);
            // 
            // mnuHexActionMarkMagenta
            // 
            this.mnuHexActionMarkMagenta.Text = "Magenta";
            this.mnuHexActionMarkMagenta.Click += new System.EventHandler(this.hexContextMarkMagenta_Click);
            // 
            // mnuHexActionMarkYellow
            // 
            this.mnuHexActionMarkYellow.Text = "Yellow";
            this.mnuHexActionMarkYellow.Click += new System.EventHandler(this.hexContextMarkYellow_Click);
            // 
            // mnuHexActionFindMark
            // 
            this.mnuHexActionFindMark.Text = "Find and mark...";
            this.mnuHexActionFindMark.Click += new System.EventHandler(this.mnuHexActionFindMark_Click);
            // 
            // mnuHexActionUnmarkOne
            // 
            this.mnuHexActionUnmarkOne.Text = "Unmark byte";
            this.mnuHexActionUnmarkOne.Click += new System.EventHandler(this.mnuHexActionUnmarkOne_Click);
            // 
            // mnuHexActionUnmark
            // 
            this.mnuHexActionUnmark.Text = "Unmark all";
            this.mnuHexActionUnmark.Click += new System.EventHandler(this.mnuHexActionUnmark_Click);
            // 
            // mnuWcAction
            // 
            this.mnuWcAction.Text = "&Word count";
            this.mnuWcAction.Popup += new System.EventHandler(this.mnuWcAction_Popup);
            this.mnuWcAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuWcActionAddFiles, this.mnuWcActionAddDirExclSub, this.mnuWcActionAddDirInclSub, this.mnuWcActionRemFile, this.mnuWcActionRemAllFiles, this.mnuWcViewPath, this.mnuWcActionAction});
            // 
            // mnuWcActionAddFiles
            // 
            this.mnuWcActionAddFiles.Text = "Add files...";
            this.mnuWcActionAddFiles.Click += new System.EventHandler(this.mnuWcActionAddFiles_Click);
            // 
            // mnuWcActionAddDirExclSub
            // 
            this.mnuWcActionAddDirExclSub.Text = "Add folder...";
            this.mnuWcActionAddDirExclSub.Click += new System.EventHandler(this.mnuWcActionAddDirExclSub_Click);
            // 
            // mnuWcActionAddDirInclSub
            // 
            this.mnuWcActionAddDirInclSub.Text = "Add folder with sub-folders...";
            this.mnuWcActionAddDirInclSub.Click += new System.EventHandler(this.mnuWcActionAddDirInclSub_Click);
            // 
            // mnuWcActionRemFile
            // 
            this.mnuWcActionRemFile.Text = "Remove";
            this.mnuWcActionRemFile.Click += new System.EventHandler(this.mnuWcActionRemFile_Click);
            // 
            // mnuWcActionRemAllFiles
            // 
            this.mnuWcActionRemAllFiles.Text = "Remove all";
            this.mnuWcActionRemAllFiles.Click += new System.EventHandler(this.mnuWcActionRemAllFiles_Click);
            // 
            // mnuWcViewPath
            // 
            this.mnuWcViewPath.Text = "View full path";
            this.mnuWcViewPath.Click += new System.EventHandler(this.mnuWcViewPath_Click);
            // 
            // mnuWcActionAction
            // 
            this.mnuWcActionAction.Text = "Count";
            this.mnuWcActionAction.Click += new System.EventHandler(this.mnuWcActionAction_Click);
            // 
            // mnuGrepAction
            // 
            this.mnuGrepAction.Text = "&Grep";
            this.mnuGrepAction.Popup += new System.EventHandler(this.mnuGrepAction_Popup);
            this.mnuGrepAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuGrepActionAdd, this.mnuGrepActionAddDir, this.mnuGrepActionRemFile, this.mnuGrepActionRemAllFiles, this.mnuGrepViewPath, this.mnuGrepActionAction});
            // 
            // mnuGrepActionAdd
            // 
            this.mnuGrepActionAdd.Text = "Add files...";
            this.mnuGrepActionAdd.Click += new System.EventHandler(this.mnuGrepActionAdd_Click);
            // 
            // mnuGrepActionAddDir
            // 
            this.mnuGrepActionAddDir.Text = "Add folder...";
            this.mnuGrepActionAddDir.Click += new System.EventHandler(this.mnuGrepActionAddDir_Click);
            // 
            // mnuGrepActionRemFile
            // 
            this.mnuGrepActionRemFile.Text = "Remove";
            this.mnuGrepActionRemFile.Click += new System.EventHandler(this.mnuGrepActionRemFile_Click);
            // 
            // mnuGrepActionRemAllFiles
            // 
            this.mnuGrepActionRemAllFiles.Text = "Remove all";
            this.mnuGrepActionRemAllFiles.Click += new System.EventHandler(this.mnuGrepActionRemAllFiles_Click);
            // 
            // mnuGrepViewPath
            // 
            this.mnuGrepViewPath.Text = "View full path";
            this.mnuGrepViewPath.Click += new System.EventHandler(this.mnuGrepViewPath_Click);
            // 
            // mnuGrepActionAction
            // 
            this.mnuGrepActionAction.Text = "Search";
            this.mnuGrepActionAction.Click += new System.EventHandler(this.mnuGrepActionAction_Click);
            // 
            // mnuMainHelp
            // 
            this.mnuMainHelp.Text = "&Help";
            this.mnuMainHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mnuMainHelpAbout});
            // 
            // mnuMainHelpAbout
            // 
            this.mnuMainHelpAbout.Text = "&About";
            this.mnuMainHelpAbout.Click += new System.EventHandler(this.mnuMergeHelpAbout_Click);
            // 
            // mergeContext
            // 
            this.mergeContext.Popup += new System.EventHandler(this.mergeContext_Popup);
            this.mergeContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.mergeContextRem, this.mergeContextRemAll});
            // 
            // mergeContextRem
            // 
            this.mergeContextRem.Text = "Remove";
            this.mergeContextRem.Click += new System.EventHandler(this.mnuMergeActionRem_Click);
            // 
            // mergeContextRemAll
            // 
            this.mergeContextRemAll.Text = "Remove all";
            this.mergeContextRemAll.Click += new System.EventHandler(this.mnuMergeActionRemAll_Click);
            // 
            // splitContext
            // 
            this.splitContext.Popup += new System.EventHandler(this.splitContext_Popup);
            this.splitContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.splitContextPreview});
            // 
            // splitContextPreview
            // 
            this.splitContextPreview.Text = "Preview";
            this.splitContextPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // renameContext
            // 
            this.renameContext.Popup += new System.EventHandler(this.renameContext_Popup);
            this.renameContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.renameContextRem, this.renameContextRemAll});
            // 
            // renameContextRem
            // 
            this.renameContextRem.Text = "Remove";
            this.renameContextRem.Click += new System.EventHandler(this.mnuRenameActionRem_Click);
            // 
            // renameContextRemAll
            // 
            this.renameContextRemAll.Text = "Remove all";
            this.renameContextRemAll.Click += new System.EventHandler(this.mnuRenameActionRemAll_Click);
            // 
            // replaceContext
            // 
            this.replaceContext.Popup += new System.EventHandler(this.replaceContext_Popup);
            this.replaceContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.replaceContextRem, this.replaceContextRemAll});
            // 
            // replaceContextRem
            // 
            this.replaceContextRem.Text = "Remove";
            this.replaceContextRem.Click += new System.EventHandler(this.mnuReplaceActionRem_Click);
            // 
            // replaceContextRemAll
            // 
            this.replaceContextRemAll.Text = "Remove all";
            this.replaceContextRemAll.Click += new System.EventHandler(this.mnuReplaceActionRemAll_Click);
            // 
            // contextBS
            // 
            this.contextBS.Popup += new System.EventHandler(this.contextBS_Popup);
            this.contextBS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.contextBSRem, this.contextBSRemAll});
            // 
            // contextBSRem
            // 
            this.contextBSRem.Text = "Remove";
            this.contextBSRem.Click += new System.EventHandler(this.mnuByteSwapActionRem_Click);
            // 
            // contextBSRemAll
            // 
            this.contextBSRemAll.Text = "Remove all";
            this.contextBSRemAll.Click += new System.EventHandler(this.mnuByteSwapActionRemAll_Click);
            // 
            // lfContext
            // 
            this.lfContext.Popup += new System.EventHandler(this.lfContext_Popup);
            this.lfContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.lfContextRem, this.lfContextRemAll});
            // 
            // lfContextRem
            // 
            this.lfContextRem.Text = "Remove";
            this.lfContextRem.Click += new System.EventHandler(this.mnuLFActionRem_Click);
            // 
            // lfContextRemAll
            // 
            this.lfContextRemAll.Text = "Remove all";
            this.lfContextRemAll.Click += new System.EventHandler(this.mnuLFActionRemAll_Click);
            // 
            // wcContext
            // 
            this.wcContext.Popup += new System.EventHandler(this.wcContext_Popup);
            this.wcContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.wcContextRemove, this.wcContextRemoveAll});
            // 
            // wcContextRemove
            // 
            this.wcContextRemove.Text = "Remove";
            this.wcContextRemove.Click += new System.EventHandler(this.mnuWcActionRemFile_Click);
            // 
            // wcContextRemoveAll
            // 
            this.wcContextRemoveAll.Text = "Remove all";
            this.wcContextRemoveAll.Click += new System.EventHandler(this.mnuWcActionRemAllFiles_Click);
            // 
            // hexContext
            // 
            this.hexContext.Popup += new System.EventHandler(this.hexContext_Popup);
            this.hexContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.hexContextSaveAs, this.hexContextFind, this.hexContextFindNext, this.hexContextGoto, this.hexContextDeleteByte, this.hexContextInsertByte, this.hexContextInsertBytes, this.hexContextAppendByte, this.hexContextAppendBytes, this.hexContextMark, this.hexContextFindMark, this.hexContextUnmarkOne, this.hexContextUnmark});
            // 
            // hexContextSaveAs
            // 
            this.hexContextSaveAs.Text = "Save as...";
            this.hexContextSaveAs.Click += new System.EventHandler(this.mnuHexActionSave_Click);
            // 
            // hexContextFind
            // 
            this.hexContextFind.Text = "Find...";
            this.hexContextFind.Click += new System.EventHandler(this.mnuHexActionFind_Click);
            // 
            // hexContextFindNext
            // 
            this.hexContextFindNext.Text = "Find next";
            this.hexContextFindNext.Click += new System.EventHandler(this.mnuHexActionFindNext_Click);
            // 
            // hexContextGoto
            // 
            this.hexContextGoto.Text = "Go to...";
            this.hexContextGoto.Click += new System.EventHandler(this.mnuHexActionGoto_Click);
            // 
            // hexContextDeleteByte
            // 
            this.hexContextDeleteByte.Text = "Delete byte";
            this.hexContextDeleteByte.Click += new System.EventHandler(this.mnuHexDeleteByte_Click);
            // 
            // hexContextInsertByte
            // 
            this.hexContextInsertByte.Text = "Insert byte";
            this.hexContextInsertByte.Click += new System.EventHandler(this.mnuHexActionInsertByte_Click);
            // 
            // hexContextInsertBytes
            // 
            this.hexContextInsertBytes.Text = "Insert bytes...";
            this.hexContextInsertBytes.Click += new System.EventHandler(this.mnuHexActionInsertBytes_Click);
            // 
            // hexContextAppendByte
            // 
            this.hexContextAppendByte.Text = "Append byte";
            this.hexContextAppendByte.Click += new System.EventHandler(this.mnuHexAppendByte_Click);
            // 
            // hexContextAppendBytes
            // 
            this.hexContextAppendBytes.Text = "Append bytes...";
            this.hexContextAppendBytes.Click += new System.EventHandler(this.mnuHexAppendBytes_Click);
            // 
            // hexContextMark
            // 
            this.hexContextMark.Text = "Mark";
            this.hexContextMark.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.hexContextMarkRed, this.hexContextMarkGreen, this.hexContextMarkBlue, this.hexContextMarkCyan, this.hexContextMarkMagenta, this.hexContextMarkYellow});
            // 
            // hexContextFindMark
            // 
            this.hexContextFindMark.Text = "Find and mark...";
            this.hexContextFindMark.Click += new System.EventHandler(this.mnuHexActionFindMark_Click);
            // 
            // hexContextUnmarkOne
            // 
            this.hexContextUnmarkOne.Text = "Unmark byte";
            this.hexContextUnmarkOne.Click += new System.EventHandler(this.mnuHexActionUnmarkOne_Click);
            // 
            // hexContextUnmark
            // 
            this.hexContextUnmark.Text = "Unmark all";
            this.hexContextUnmark.Click += new System.EventHandler(this.mnuHexActionUnmark_Click);
            // 
            // hexContextMarkRed
            // 
            this.hexContextMarkRed.Text = "Red";
            this.hexContextMarkRed.Click += new System.EventHandler(this.mnuHexActionMarkRed_Click);
            // 
            // hexContextMarkGreen
            // 
            this.hexContextMarkGreen.Text = "Green";
            this.hexContextMarkGreen.Click += new System.EventHandler(this.hexContextMarkGreen_Click);
            // 
            // hexContextMarkBlue
            // 
            this.hexContextMarkBlue.Text = "Blue";
            this.hexContextMarkBlue.Click += new System.EventHandler(this.hexContextMarkBlue_Click);
            // 
            // hexContextMarkCyan
            // 
            this.hexContextMarkCyan.Text = "Cyan";
            this.hexContextMarkCyan.Click += new System.EventHandler(this.hexContextMarkCyan_Click);
            // 
            // hexContextMarkMagenta
            // 
            this.hexContextMarkMagenta.Text = "Magenta";
            this.hexContextMarkMagenta.Click += new System.EventHandler(this.hexContextMarkMagenta_Click);
            // 
            // hexContextMarkYellow
            // 
            this.hexContextMarkYellow.Text = "Yellow";
            this.hexContextMarkYellow.Click += new System.EventHandler(this.hexContextMarkYellow_Click);
            // 
            // ilMerge
            // 
            this.ilMerge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilMerge.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilRename
            // 
            this.ilRename.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilRename.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilReplace
            // 
            this.ilReplace.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilReplace.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilByteSwap
            // 
            this.ilByteSwap.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilByteSwap.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilLf
            // 
            this.ilLf.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilLf.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilWc
            // 
            this.ilWc.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilWc.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilGrep
            // 
            this.ilGrep.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilGrep.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // ilSplit
            // 
            this.ilSplit.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSplit.ImageSize = new System.Drawing.Size(32, 32);
            this.ilSplit.Images.Add(new System.Drawing.Bitmap(32, 32));
            // 
            // ilCompare
            // 
            this.ilCompare.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilCompare.ImageSize = new System.Drawing.Size(32, 32);
            this.ilCompare.Images.Add(new System.Drawing.Bitmap(32, 32));
            // 
            // tabFileUtils
            // 
            this.tabFileUtils.Name = "tabFileUtils";
            this.tabFileUtils.Text = "FileUtils";
            this.tabFileUtils.Controls.Add(this.linkLabel1);
            this.tabFileUtils.Controls.Add(this.linkLabel2);
            this.tabFileUtils.Controls.Add(this.linkLabel3);
            this.tabFileUtils.Controls.Add(this.linkLabel4);
            this.tabFileUtils.Controls.Add(this.linkLabel5);
            this.tabFileUtils.Controls.Add(this.linkLabel6);
            this.tabFileUtils.Controls.Add(this.linkLabel7);
            this.tabFileUtils.Controls.Add(this.linkLabel8);
            this.tabFileUtils.Controls.Add(this.linkLabel9);
            this.tabFileUtils.Controls.Add(this.linkLabel10);
            this.tabFileUtils.Controls.Add(this.groupBox1);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(16, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(200, 20);
            this.linkLabel1.Text = "Line feeds";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(16, 40);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(200, 20);
            this.linkLabel2.Text = "Merge";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(16, 64);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(200, 20);
            this.linkLabel3.Text = "Split";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(16, 88);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(200, 20);
            this.linkLabel4.Text = "Rename";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(16, 112);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(200, 20);
            this.linkLabel5.Text = "Replace";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(16, 136);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(200, 20);
            this.linkLabel6.Text = "Byte swap";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(16, 160);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(200, 20);
            this.linkLabel7.Text = "Compare";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // linkLabel8
            // 
            this.linkLabel8.Location = new System.Drawing.Point(16, 184);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(200, 20);
            this.linkLabel8.Text = "Hex editor";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // linkLabel9
            // 
            this.linkLabel9.Location = new System.Drawing.Point(16, 208);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(200, 20);
            this.linkLabel9.Text = "Word count";
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // linkLabel10
            // 
            this.linkLabel10.Location = new System.Drawing.Point(16, 232);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(200, 20);
            this.linkLabel10.Text = "Grep";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(240, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 260);
            this.groupBox1.Text = "Custom actions";
            this.groupBox1.Controls.Add(this.listCustomActions);
            this.groupBox1.Controls.Add(this.btnAddCustomAction);
            this.groupBox1.Controls.Add(this.btnRunCustomAction);
            this.groupBox1.Controls.Add(this.btnDelCustomAction);
            this.groupBox1.Controls.Add(this.btnClearCustomActions);
            // 
            // listCustomActions
            // 
            this.listCustomActions.Location = new System.Drawing.Point(8, 20);
            this.listCustomActions.Name = "listCustomActions";
            this.listCustomActions.Size = new System.Drawing.Size(300, 228);
            this.listCustomActions.SelectedIndexChanged += new System.EventHandler(this.listCustomActions_SelectedIndexChanged);
            this.listCustomActions.DoubleClick += new System.EventHandler(this.listCustomActions_DoubleClick);
            // 
            // btnAddCustomAction
            // 
            this.btnAddCustomAction.Location = new System.Drawing.Point(320, 20);
            this.btnAddCustomAction.Name = "btnAddCustomAction";
            this.btnAddCustomAction.Size = new System.Drawing.Size(100, 24);
            this.btnAddCustomAction.Text = "Add...";
            this.btnAddCustomAction.Click += new System.EventHandler(this.btnAddCustomAction_Click);
            // 
            // btnRunCustomAction
            // 
            this.btnRunCustomAction.Location = new System.Drawing.Point(320, 50);
            this.btnRunCustomAction.Name = "btnRunCustomAction";
            this.btnRunCustomAction.Size = new System.Drawing.Size(100, 24);
            this.btnRunCustomAction.Text = "Run";
            this.btnRunCustomAction.Enabled = false;
            this.btnRunCustomAction.Click += new System.EventHandler(this.listCustomActions_DoubleClick);
            // 
            // btnDelCustomAction
            // 
            this.btnDelCustomAction.Location = new System.Drawing.Point(320, 80);
            this.btnDelCustomAction.Name = "btnDelCustomAction";
            this.btnDelCustomAction.Size = new System.Drawing.Size(100, 24);
            this.btnDelCustomAction.Text = "Delete";
            this.btnDelCustomAction.Enabled = false;
            this.btnDelCustomAction.Click += new System.EventHandler(this.btnDelCustomAction_Click);
            // 
            // btnClearCustomActions
            // 
            this.btnClearCustomActions.Location = new System.Drawing.Point(320, 110);
            this.btnClearCustomActions.Name = "btnClearCustomActions";
            this.btnClearCustomActions.Size = new System.Drawing.Size(100, 24);
            this.btnClearCustomActions.Text = "Clear";
            this.btnClearCustomActions.Enabled = false;
            this.btnClearCustomActions.Click += new System.EventHandler(this.btnClearCustomActions_Click);
            // 
            // tabMerge
            // 
            this.tabMerge.Name = "tabMerge";
            this.tabMerge.Text = "Merge";
            this.tabMerge.Controls.Add(this.listMerge);
            this.tabMerge.Controls.Add(this.toolStripMerge);
            // 
            // listMerge
            // 
            this.listMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listMerge.Name = "listMerge";
            this.listMerge.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listMergeCol1, this.listMergeCol2});
            this.listMerge.ContextMenu = this.mergeContext;
            this.listMerge.FullRowSelect = true;
            this.listMerge.SmallImageList = this.ilMerge;
            this.listMerge.View = System.Windows.Forms.View.Details;
            this.listMerge.SelectedIndexChanged += new System.EventHandler(this.listMerge_SelectedIndexChanged);
            // 
            // listMergeCol1
            // 
            this.listMergeCol1.Text = "File";
            this.listMergeCol1.Width = 400;
            // 
            // listMergeCol2
            // 
            this.listMergeCol2.Text = "Size";
            this.listMergeCol2.Width = 120;
            // 
            // toolStripMerge
            // 
            this.toolStripMerge.Name = "toolStripMerge";
            this.toolStripMerge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbMergeRem, this.tbMergeRemAll, this.tbMergeUp, this.tbMergeDown});
            // 
            // tbMergeRem
            // 
            this.tbMergeRem.Enabled = false;
            this.tbMergeRem.Name = "tbMergeRem";
            this.tbMergeRem.Text = "Remove";
            this.tbMergeRem.Click += new System.EventHandler(this.mnuMergeActionRem_Click);
            // 
            // tbMergeRemAll
            // 
            this.tbMergeRemAll.Enabled = false;
            this.tbMergeRemAll.Name = "tbMergeRemAll";
            this.tbMergeRemAll.Text = "Remove all";
            this.tbMergeRemAll.Click += new System.EventHandler(this.mnuMergeActionRemAll_Click);
            // 
            // tbMergeUp
            // 
            this.tbMergeUp.Enabled = false;
            this.tbMergeUp.Name = "tbMergeUp";
            this.tbMergeUp.Text = "Move up";
            this.tbMergeUp.Click += new System.EventHandler(this.mnuMergeActionUp_Click);
            // 
            // tbMergeDown
            // 
            this.tbMergeDown.Enabled = false;
            this.tbMergeDown.Name = "tbMergeDown";
            this.tbMergeDown.Text = "Move down";
            this.tbMergeDown.Click += new System.EventHandler(this.mnuMergeActionDown_Click);
            // 
            // tabSplit
            // 
            this.tabSplit.Name = "tabSplit";
            this.tabSplit.Text = "Split";
            this.tabSplit.ContextMenu = this.splitContext;
            this.tabSplit.Controls.Add(this.lblIcon);
            this.tabSplit.Controls.Add(this.lblFileName);
            this.tabSplit.Controls.Add(this.lblFileSize);
            this.tabSplit.Controls.Add(this.radioSegCount);
            this.tabSplit.Controls.Add(this.txtSegCount);
            this.tabSplit.Controls.Add(this.radioSegSize);
            this.tabSplit.Controls.Add(this.txtSegSize);
            this.tabSplit.Controls.Add(this.btnPreview);
            this.tabSplit.Controls.Add(this.lblSplitCaption1);
            this.tabSplit.Controls.Add(this.lblSegmentCount);
            this.tabSplit.Controls.Add(this.lblSplitCaption2);
            this.tabSplit.Controls.Add(this.lblMaxSegmentSize);
            this.tabSplit.Controls.Add(this.lblSplitCaption3);
            this.tabSplit.Controls.Add(this.lblMinSegmentSize);
            this.tabSplit.Controls.Add(this.listSplit);
            // 
            // lblIcon
            // 
            this.lblIcon.Location = new System.Drawing.Point(8, 8);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(40, 40);
            this.lblIcon.ImageIndex = 0;
            this.lblIcon.ImageList = this.ilSplit;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(56, 8);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(400, 18);
            this.lblFileName.Text = "<none>";
            // 
            // lblFileSize
            // 
            this.lblFileSize.Location = new System.Drawing.Point(56, 28);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(400, 18);
            this.lblFileSize.Text = "";
            // 
            // radioSegCount
            // 
            this.radioSegCount.Location = new System.Drawing.Point(8, 60);
            this.radioSegCount.Name = "radioSegCount";
            this.radioSegCount.Size = new System.Drawing.Size(150, 20);
            this.radioSegCount.Text = "Segment count";
            this.radioSegCount.Checked = true;
            this.radioSegCount.CheckedChanged += new System.EventHandler(this.radioSegCount_CheckedChanged);
            // 
            // txtSegCount
            // 
            this.txtSegCount.Location = new System.Drawing.Point(160, 60);
            this.txtSegCount.Name = "txtSegCount";
            this.txtSegCount.Size = new System.Drawing.Size(100, 20);
            this.txtSegCount.Text = "";
            this.txtSegCount.TextChanged += new System.EventHandler(this.txtSegCount_TextChanged);
            // 
            // radioSegSize
            // 
            this.radioSegSize.Location = new System.Drawing.Point(8, 86);
            this.radioSegSize.Name = "radioSegSize";
            this.radioSegSize.Size = new System.Drawing.Size(150, 20);
            this.radioSegSize.Text = "Segment size (bytes)";
            this.radioSegSize.CheckedChanged += new System.EventHandler(this.radioSegSize_CheckedChanged);
            // 
            // txtSegSize
            // 
            this.txtSegSize.Location = new System.Drawing.Point(160, 86);
            this.txtSegSize.Name = "txtSegSize";
            this.txtSegSize.Size = new System.Drawing.Size(100, 20);
            this.txtSegSize.Text = "";
            this.txtSegSize.Enabled = false;
            this.txtSegSize.TextChanged += new System.EventHandler(this.txtSegSize_TextChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(280, 72);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 24);
            this.btnPreview.Text = "Preview";
            this.btnPreview.Enabled = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblSplitCaption1
            // 
            this.lblSplitCaption1.Location = new System.Drawing.Point(400, 60);
            this.lblSplitCaption1.Name = "lblSplitCaption1";
            this.lblSplitCaption1.Size = new System.Drawing.Size(110, 18);
            this.lblSplitCaption1.Text = "Segments:";
            // 
            // lblSegmentCount
            // 
            this.lblSegmentCount.Location = new System.Drawing.Point(510, 60);
            this.lblSegmentCount.Name = "lblSegmentCount";
            this.lblSegmentCount.Size = new System.Drawing.Size(150, 18);
            this.lblSegmentCount.Text = "";
            // 
            // lblSplitCaption2
            // 
            this.lblSplitCaption2.Location = new System.Drawing.Point(400, 80);
            this.lblSplitCaption2.Name = "lblSplitCaption2";
            this.lblSplitCaption2.Size = new System.Drawing.Size(110, 18);
            this.lblSplitCaption2.Text = "Largest segment:";
            // 
            // lblMaxSegmentSize
            // 
            this.lblMaxSegmentSize.Location = new System.Drawing.Point(510, 80);
            this.lblMaxSegmentSize.Name = "lblMaxSegmentSize";
            this.lblMaxSegmentSize.Size = new System.Drawing.Size(150, 18);
            this.lblMaxSegmentSize.Text = "";
            // 
            // lblSplitCaption3
            // 
            this.lblSplitCaption3.Location = new System.Drawing.Point(400, 100);
            this.lblSplitCaption3.Name = "lblSplitCaption3";
            this.lblSplitCaption3.Size = new System.Drawing.Size(110, 18);
            this.lblSplitCaption3.Text = "Smallest segment:";
            // 
            // lblMinSegmentSize
            // 
            this.lblMinSegmentSize.Location = new System.Drawing.Point(510, 100);
            this.lblMinSegmentSize.Name = "lblMinSegmentSize";
            this.lblMinSegmentSize.Size = new System.Drawing.Size(150, 18);
            this.lblMinSegmentSize.Text = "";
            // 
            // listSplit
            // 
            this.listSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listSplit.Location = new System.Drawing.Point(8, 120);
            this.listSplit.Name = "listSplit";
            this.listSplit.Size = new System.Drawing.Size(760, 380);
            this.listSplit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listSplitCol1, this.listSplitCol2});
            this.listSplit.SmallImageList = this.ilSplit;
            this.listSplit.View = System.Windows.Forms.View.Details;
            // 
            // listSplitCol1
            // 
            this.listSplitCol1.Text = "Segment";
            this.listSplitCol1.Width = 200;
            // 
            // listSplitCol2
            // 
            this.listSplitCol2.Text = "Size (bytes)";
            this.listSplitCol2.Width = 150;
            // 
            // tabRename
            // 
            this.tabRename.Name = "tabRename";
            this.tabRename.Text = "Rename";
            this.tabRename.Controls.Add(this.listRenameFiles);
            this.tabRename.Controls.Add(this.panelRename);
            this.tabRename.Controls.Add(this.toolStripRename);
            // 
            // listRenameFiles
            // 
            this.listRenameFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listRenameFiles.Name = "listRenameFiles";
            this.listRenameFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listRenameFilesCol1, this.listRenameFilesCol2});
            this.listRenameFiles.ContextMenu = this.renameContext;
            this.listRenameFiles.FullRowSelect = true;
            this.listRenameFiles.SmallImageList = this.ilRename;
            this.listRenameFiles.View = System.Windows.Forms.View.Details;
            this.listRenameFiles.SelectedIndexChanged += new System.EventHandler(this.listRenameFiles_SelectedIndexChanged);
            // 
            // listRenameFilesCol1
            // 
            this.listRenameFilesCol1.Text = "Original name";
            this.listRenameFilesCol1.Width = 300;
            // 
            // listRenameFilesCol2
            // 
            this.listRenameFilesCol2.Text = "New name";
            this.listRenameFilesCol2.Width = 300;
            // 
            // panelRename
            // 
            this.panelRename.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRename.Name = "panelRename";
            this.panelRename.Size = new System.Drawing.Size(780, 200);
            this.panelRename.Controls.Add(this.lblRenameParts);
            this.panelRename.Controls.Add(this.combo1);
            this.panelRename.Controls.Add(this.combo2);
            this.panelRename.Controls.Add(this.combo3);
            this.panelRename.Controls.Add(this.combo4);
            this.panelRename.Controls.Add(this.combo5);
            this.panelRename.Controls.Add(this.combo6);
            this.panelRename.Controls.Add(this.combo7);
            this.panelRename.Controls.Add(this.combo8);
            this.panelRename.Controls.Add(this.checkRemSpace);
            this.panelRename.Controls.Add(this.checkReplUnderscoreSpace);
            this.panelRename.Controls.Add(this.checkReplSpaceUnderScore);
            this.panelRename.Controls.Add(this.checkRemoveDoubleSpace);
            this.panelRename.Controls.Add(this.checkCapWords);
            this.panelRename.Controls.Add(this.checkLowercase);
            this.panelRename.Controls.Add(this.checkUppercase);
            this.panelRename.Controls.Add(this.checkRemExtraPeriods);
            this.panelRename.Controls.Add(this.listReplRules);
            this.panelRename.Controls.Add(this.btnAddReplRule);
            this.panelRename.Controls.Add(this.btnDelReplRule);
            this.panelRename.Controls.Add(this.btnClearReplRules);
            // 
            // lblRenameParts
            // 
            this.lblRenameParts.Location = new System.Drawing.Point(8, 8);
            this.lblRenameParts.Name = "lblRenameParts";
            this.lblRenameParts.Size = new System.Drawing.Size(600, 18);
            this.lblRenameParts.Text = "New name, part by part ([N] = original name, [C] = counter):";
            // 
            // combo1
            // 
            this.combo1.Location = new System.Drawing.Point(8, 28);
            this.combo1.Name = "combo1";
            this.combo1.Size = new System.Drawing.Size(90, 21);
            this.combo1.Text = "[N]";
            this.combo1.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo1.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo1.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo2
            // 
            this.combo2.Location = new System.Drawing.Point(104, 28);
            this.combo2.Name = "combo2";
            this.combo2.Size = new System.Drawing.Size(90, 21);
            this.combo2.Text = "";
            this.combo2.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo2.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo2.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo3
            // 
            this.combo3.Location = new System.Drawing.Point(200, 28);
            this.combo3.Name = "combo3";
            this.combo3.Size = new System.Drawing.Size(90, 21);
            this.combo3.Text = "";
            this.combo3.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo3.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo3.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo4
            // 
            this.combo4.Location = new System.Drawing.Point(296, 28);
            this.combo4.Name = "combo4";
            this.combo4.Size = new System.Drawing.Size(90, 21);
            this.combo4.Text = "";
            this.combo4.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo4.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo4.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo5
            // 
            this.combo5.Location = new System.Drawing.Point(392, 28);
            this.combo5.Name = "combo5";
            this.combo5.Size = new System.Drawing.Size(90, 21);
            this.combo5.Text = "";
            this.combo5.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo5.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo5.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo6
            // 
            this.combo6.Location = new System.Drawing.Point(488, 28);
            this.combo6.Name = "combo6";
            this.combo6.Size = new System.Drawing.Size(90, 21);
            this.combo6.Text = "";
            this.combo6.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo6.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo6.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo7
            // 
            this.combo7.Location = new System.Drawing.Point(584, 28);
            this.combo7.Name = "combo7";
            this.combo7.Size = new System.Drawing.Size(90, 21);
            this.combo7.Text = "";
            this.combo7.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo7.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo7.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // combo8
            // 
            this.combo8.Location = new System.Drawing.Point(680, 28);
            this.combo8.Name = "combo8";
            this.combo8.Size = new System.Drawing.Size(90, 21);
            this.combo8.Text = "";
            this.combo8.Items.AddRange(new object[] {"[N]", "[C]"});
            this.combo8.TextChanged += new System.EventHandler(this.combo3_TextChanged);
            this.combo8.SelectedIndexChanged += new System.EventHandler(this.combo3_TextChanged);
            // 
            // checkRemSpace
            // 
            this.checkRemSpace.Location = new System.Drawing.Point(8, 60);
            this.checkRemSpace.Name = "checkRemSpace";
            this.checkRemSpace.Size = new System.Drawing.Size(165, 20);
            this.checkRemSpace.Text = "Remove spaces";
            this.checkRemSpace.CheckedChanged += new System.EventHandler(this.checkRemSpace_CheckedChanged);
            // 
            // checkReplUnderscoreSpace
            // 
            this.checkReplUnderscoreSpace.Location = new System.Drawing.Point(178, 60);
            this.checkReplUnderscoreSpace.Name = "checkReplUnderscoreSpace";
            this.checkReplUnderscoreSpace.Size = new System.Drawing.Size(165, 20);
            this.checkReplUnderscoreSpace.Text = "Replace underscore with space";
            this.checkReplUnderscoreSpace.CheckedChanged += new System.EventHandler(this.checkReplUnderscoreSpace_CheckedChanged);
            // 
            // checkReplSpaceUnderScore
            // 
            this.checkReplSpaceUnderScore.Location = new System.Drawing.Point(348, 60);
            this.checkReplSpaceUnderScore.Name = "checkReplSpaceUnderScore";
            this.checkReplSpaceUnderScore.Size = new System.Drawing.Size(165, 20);
            this.checkReplSpaceUnderScore.Text = "Replace space with underscore";
            this.checkReplSpaceUnderScore.CheckedChanged += new System.EventHandler(this.checkReplSpaceUnderScore_CheckedChanged);
            // 
            // checkRemoveDoubleSpace
            // 
            this.checkRemoveDoubleSpace.Location = new System.Drawing.Point(518, 60);
            this.checkRemoveDoubleSpace.Name = "checkRemoveDoubleSpace";
            this.checkRemoveDoubleSpace.Size = new System.Drawing.Size(165, 20);
            this.checkRemoveDoubleSpace.Text = "Remove extra spaces";
            this.checkRemoveDoubleSpace.CheckedChanged += new System.EventHandler(this.checkRemoveDoubleSpace_CheckedChanged);
            // 
            // checkCapWords
            // 
            this.checkCapWords.Location = new System.Drawing.Point(8, 84);
            this.checkCapWords.Name = "checkCapWords";
            this.checkCapWords.Size = new System.Drawing.Size(165, 20);
            this.checkCapWords.Text = "Capitalize words";
            this.checkCapWords.CheckedChanged += new System.EventHandler(this.checkCapWords_CheckedChanged);
            // 
            // checkLowercase
            // 
            this.checkLowercase.Location = new System.Drawing.Point(178, 84);
            this.checkLowercase.Name = "checkLowercase";
            this.checkLowercase.Size = new System.Drawing.Size(165, 20);
            this.checkLowercase.Text = "Lowercase";
            this.checkLowercase.CheckedChanged += new System.EventHandler(this.checkLowercase_CheckedChanged);
            // 
            // checkUppercase
            // 
            this.checkUppercase.Location = new System.Drawing.Point(348, 84);
            this.checkUppercase.Name = "checkUppercase";
            this.checkUppercase.Size = new System.Drawing.Size(165, 20);
            this.checkUppercase.Text = "Uppercase";
            this.checkUppercase.CheckedChanged += new System.EventHandler(this.checkUppercase_CheckedChanged);
            // 
            // checkRemExtraPeriods
            // 
            this.checkRemExtraPeriods.Location = new System.Drawing.Point(518, 84);
            this.checkRemExtraPeriods.Name = "checkRemExtraPeriods";
            this.checkRemExtraPeriods.Size = new System.Drawing.Size(165, 20);
            this.checkRemExtraPeriods.Text = "Remove extra periods";
            this.checkRemExtraPeriods.CheckedChanged += new System.EventHandler(this.checkRemExtraPeriods_CheckedChanged);
            // 
            // listReplRules
            // 
            this.listReplRules.Location = new System.Drawing.Point(8, 112);
            this.listReplRules.Name = "listReplRules";
            this.listReplRules.Size = new System.Drawing.Size(400, 82);
            this.listReplRules.SelectedIndexChanged += new System.EventHandler(this.listReplRules_SelectedIndexChanged);
            // 
            // btnAddReplRule
            // 
            this.btnAddReplRule.Location = new System.Drawing.Point(416, 112);
            this.btnAddReplRule.Name = "btnAddReplRule";
            this.btnAddReplRule.Size = new System.Drawing.Size(100, 24);
            this.btnAddReplRule.Text = "Add rule...";
            this.btnAddReplRule.Click += new System.EventHandler(this.btnAddReplRule_Click);
            // 
            // btnDelReplRule
            // 
            this.btnDelReplRule.Location = new System.Drawing.Point(416, 140);
            this.btnDelReplRule.Name = "btnDelReplRule";
            this.btnDelReplRule.Size = new System.Drawing.Size(100, 24);
            this.btnDelReplRule.Text = "Delete rule";
            this.btnDelReplRule.Enabled = false;
            this.btnDelReplRule.Click += new System.EventHandler(this.btnDelReplRule_Click);
            // 
            // btnClearReplRules
            // 
            this.btnClearReplRules.Location = new System.Drawing.Point(416, 168);
            this.btnClearReplRules.Name = "btnClearReplRules";
            this.btnClearReplRules.Size = new System.Drawing.Size(100, 24);
            this.btnClearReplRules.Text = "Clear rules";
            this.btnClearReplRules.Enabled = false;
            this.btnClearReplRules.Click += new System.EventHandler(this.btnClearReplRules_Click);
            // 
            // toolStripRename
            // 
            this.toolStripRename.Name = "toolStripRename";
            this.toolStripRename.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbRenameRem, this.tbRenameRemAll});
            // 
            // tbRenameRem
            // 
            this.tbRenameRem.Enabled = false;
            this.tbRenameRem.Name = "tbRenameRem";
            this.tbRenameRem.Text = "Remove";
            this.tbRenameRem.Click += new System.EventHandler(this.mnuRenameActionRem_Click);
            // 
            // tbRenameRemAll
            // 
            this.tbRenameRemAll.Enabled = false;
            this.tbRenameRemAll.Name = "tbRenameRemAll";
            this.tbRenameRemAll.Text = "Remove all";
            this.tbRenameRemAll.Click += new System.EventHandler(this.mnuRenameActionRemAll_Click);
            // 
            // tabReplace
            // 
            this.tabReplace.Name = "tabReplace";
            this.tabReplace.Text = "Replace";
            this.tabReplace.Controls.Add(this.listReplaceFiles);
            this.tabReplace.Controls.Add(this.originalTextBox);
            this.tabReplace.Controls.Add(this.panelReplace);
            this.tabReplace.Controls.Add(this.toolStripReplace);
            // 
            // listReplaceFiles
            // 
            this.listReplaceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listReplaceFiles.Name = "listReplaceFiles";
            this.listReplaceFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listReplaceFilesCol1});
            this.listReplaceFiles.ContextMenu = this.replaceContext;
            this.listReplaceFiles.FullRowSelect = true;
            this.listReplaceFiles.SmallImageList = this.ilReplace;
            this.listReplaceFiles.View = System.Windows.Forms.View.Details;
            this.listReplaceFiles.SelectedIndexChanged += new System.EventHandler(this.listReplaceFiles_SelectedIndexChanged);
            // 
            // listReplaceFilesCol1
            // 
            this.listReplaceFilesCol1.Text = "File";
            this.listReplaceFilesCol1.Width = 600;
            // 
            // originalTextBox
            // 
            this.originalTextBox.Location = new System.Drawing.Point(0, 0);
            this.originalTextBox.Name = "originalTextBox";
            this.originalTextBox.Size = new System.Drawing.Size(10, 10);
            this.originalTextBox.Text = "";
            this.originalTextBox.Visible = false;
            // 
            // panelReplace
            // 
            this.panelReplace.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReplace.Name = "panelReplace";
            this.panelReplace.Size = new System.Drawing.Size(780, 120);
            this.panelReplace.Controls.Add(this.listReplaceRules);
            this.panelReplace.Controls.Add(this.btnReplaceAddRule);
            this.panelReplace.Controls.Add(this.btnReplaceDelRule);
            this.panelReplace.Controls.Add(this.btnReplaceClearRules);
            // 
            // listReplaceRules
            // 
            this.listReplaceRules.Location = new System.Drawing.Point(8, 8);
            this.listReplaceRules.Name = "listReplaceRules";
            this.listReplaceRules.Size = new System.Drawing.Size(500, 108);
            this.listReplaceRules.SelectedIndexChanged += new System.EventHandler(this.listReplaceRules_SelectedIndexChanged);
            // 
            // btnReplaceAddRule
            // 
            this.btnReplaceAddRule.Location = new System.Drawing.Point(516, 8);
            this.btnReplaceAddRule.Name = "btnReplaceAddRule";
            this.btnReplaceAddRule.Size = new System.Drawing.Size(100, 24);
            this.btnReplaceAddRule.Text = "Add rule...";
            this.btnReplaceAddRule.Click += new System.EventHandler(this.btnReplaceAddRule_Click);
            // 
            // btnReplaceDelRule
            // 
            this.btnReplaceDelRule.Location = new System.Drawing.Point(516, 36);
            this.btnReplaceDelRule.Name = "btnReplaceDelRule";
            this.btnReplaceDelRule.Size = new System.Drawing.Size(100, 24);
            this.btnReplaceDelRule.Text = "Delete rule";
            this.btnReplaceDelRule.Enabled = false;
            this.btnReplaceDelRule.Click += new System.EventHandler(this.btnReplaceDelRule_Click);
            // 
            // btnReplaceClearRules
            // 
            this.btnReplaceClearRules.Location = new System.Drawing.Point(516, 64);
            this.btnReplaceClearRules.Name = "btnReplaceClearRules";
            this.btnReplaceClearRules.Size = new System.Drawing.Size(100, 24);
            this.btnReplaceClearRules.Text = "Clear rules";
            this.btnReplaceClearRules.Enabled = false;
            this.btnReplaceClearRules.Click += new System.EventHandler(this.btnReplaceClearRules_Click);
            // 
            // toolStripReplace
            // 
            this.toolStripReplace.Name = "toolStripReplace";
            this.toolStripReplace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbReplaceDel, this.tbReplaceDelAll});
            // 
            // tbReplaceDel
            // 
            this.tbReplaceDel.Enabled = false;
            this.tbReplaceDel.Name = "tbReplaceDel";
            this.tbReplaceDel.Text = "Remove";
            this.tbReplaceDel.Click += new System.EventHandler(this.mnuReplaceActionRem_Click);
            // 
            // tbReplaceDelAll
            // 
            this.tbReplaceDelAll.Enabled = false;
            this.tbReplaceDelAll.Name = "tbReplaceDelAll";
            this.tbReplaceDelAll.Text = "Remove all";
            this.tbReplaceDelAll.Click += new System.EventHandler(this.mnuReplaceActionRemAll_Click);
            // 
            // tabByteSwap
            // 
            this.tabByteSwap.Name = "tabByteSwap";
            this.tabByteSwap.Text = "Byte swap";
            this.tabByteSwap.Controls.Add(this.listByteSwap);
            this.tabByteSwap.Controls.Add(this.groupBox2);
            this.tabByteSwap.Controls.Add(this.toolStripByteSwap);
            // 
            // listByteSwap
            // 
            this.listByteSwap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listByteSwap.Name = "listByteSwap";
            this.listByteSwap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listByteSwapCol1, this.listByteSwapCol2});
            this.listByteSwap.ContextMenu = this.contextBS;
            this.listByteSwap.FullRowSelect = true;
            this.listByteSwap.SmallImageList = this.ilByteSwap;
            this.listByteSwap.View = System.Windows.Forms.View.Details;
            this.listByteSwap.SelectedIndexChanged += new System.EventHandler(this.listByteSwap_SelectedIndexChanged);
            // 
            // listByteSwapCol1
            // 
            this.listByteSwapCol1.Text = "File";
            this.listByteSwapCol1.Width = 400;
            // 
            // listByteSwapCol2
            // 
            this.listByteSwapCol2.Text = "Size";
            this.listByteSwapCol2.Width = 120;
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(780, 48);
            this.groupBox2.Text = "Files of odd length";
            this.groupBox2.Controls.Add(this.radioBsSkipFirst);
            this.groupBox2.Controls.Add(this.radioBsSkipLast);
            // 
            // radioBsSkipFirst
            // 
            this.radioBsSkipFirst.Location = new System.Drawing.Point(8, 18);
            this.radioBsSkipFirst.Name = "radioBsSkipFirst";
            this.radioBsSkipFirst.Size = new System.Drawing.Size(150, 20);
            this.radioBsSkipFirst.Text = "Skip first byte";
            // 
            // radioBsSkipLast
            // 
            this.radioBsSkipLast.Location = new System.Drawing.Point(170, 18);
            this.radioBsSkipLast.Name = "radioBsSkipLast";
            this.radioBsSkipLast.Size = new System.Drawing.Size(150, 20);
            this.radioBsSkipLast.Text = "Skip last byte";
            this.radioBsSkipLast.Checked = true;
            // 
            // toolStripByteSwap
            // 
            this.toolStripByteSwap.Name = "toolStripByteSwap";
            this.toolStripByteSwap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbBSRem, this.tbBSRemAll});
            // 
            // tbBSRem
            // 
            this.tbBSRem.Enabled = false;
            this.tbBSRem.Name = "tbBSRem";
            this.tbBSRem.Text = "Remove";
            this.tbBSRem.Click += new System.EventHandler(this.mnuByteSwapActionRem_Click);
            // 
            // tbBSRemAll
            // 
            this.tbBSRemAll.Enabled = false;
            this.tbBSRemAll.Name = "tbBSRemAll";
            this.tbBSRemAll.Text = "Remove all";
            this.tbBSRemAll.Click += new System.EventHandler(this.mnuByteSwapActionRemAll_Click);
            // 
            // tabLF
            // 
            this.tabLF.Name = "tabLF";
            this.tabLF.Text = "Line feeds";
            this.tabLF.Controls.Add(this.listLF);
            this.tabLF.Controls.Add(this.panelLF);
            this.tabLF.Controls.Add(this.toolStripLF);
            // 
            // listLF
            // 
            this.listLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLF.Name = "listLF";
            this.listLF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listLFCol1, this.listLFCol2, this.listLFCol3});
            this.listLF.ContextMenu = this.lfContext;
            this.listLF.FullRowSelect = true;
            this.listLF.SmallImageList = this.ilLf;
            this.listLF.View = System.Windows.Forms.View.Details;
            this.listLF.SelectedIndexChanged += new System.EventHandler(this.listLF_SelectedIndexChanged);
            // 
            // listLFCol1
            // 
            this.listLFCol1.Text = "File";
            this.listLFCol1.Width = 400;
            // 
            // listLFCol2
            // 
            this.listLFCol2.Text = "From";
            this.listLFCol2.Width = 120;
            // 
            // listLFCol3
            // 
            this.listLFCol3.Text = "To";
            this.listLFCol3.Width = 120;
            // 
            // panelLF
            // 
            this.panelLF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLF.Name = "panelLF";
            this.panelLF.Size = new System.Drawing.Size(780, 90);
            this.panelLF.Controls.Add(this.lfPicLabel);
            this.panelLF.Controls.Add(this.lblLFFileName);
            this.panelLF.Controls.Add(this.lblLF1);
            this.panelLF.Controls.Add(this.comboLFFrom);
            this.panelLF.Controls.Add(this.lblLF2);
            this.panelLF.Controls.Add(this.comboLFTo);
            this.panelLF.Controls.Add(this.lblLF3);
            this.panelLF.Controls.Add(this.comboLFGlobalTo);
            // 
            // lfPicLabel
            // 
            this.lfPicLabel.Location = new System.Drawing.Point(8, 8);
            this.lfPicLabel.Name = "lfPicLabel";
            this.lfPicLabel.Size = new System.Drawing.Size(20, 20);
            // 
            // lblLFFileName
            // 
            this.lblLFFileName.Location = new System.Drawing.Point(32, 10);
            this.lblLFFileName.Name = "lblLFFileName";
            this.lblLFFileName.Size = new System.Drawing.Size(400, 18);
            this.lblLFFileName.Text = "No file selected";
            // 
            // lblLF1
            // 
            this.lblLF1.Location = new System.Drawing.Point(8, 38);
            this.lblLF1.Name = "lblLF1";
            this.lblLF1.Size = new System.Drawing.Size(40, 18);
            this.lblLF1.Text = "From:";
            this.lblLF1.Enabled = false;
            // 
            // comboLFFrom
            // 
            this.comboLFFrom.Location = new System.Drawing.Point(50, 34);
            this.comboLFFrom.Name = "comboLFFrom";
            this.comboLFFrom.Size = new System.Drawing.Size(150, 21);
            this.comboLFFrom.Enabled = false;
            this.comboLFFrom.Items.AddRange(new object[] {"Windows (DOS)", "Unix", "Mac"});
            this.comboLFFrom.SelectedIndexChanged += new System.EventHandler(this.comboLFFrom_SelectedIndexChanged);
            // 
            // lblLF2
            // 
            this.lblLF2.Location = new System.Drawing.Point(220, 38);
            this.lblLF2.Name = "lblLF2";
            this.lblLF2.Size = new System.Drawing.Size(30, 18);
            this.lblLF2.Text = "To:";
            this.lblLF2.Enabled = false;
            // 
            // comboLFTo
            // 
            this.comboLFTo.Location = new System.Drawing.Point(252, 34);
            this.comboLFTo.Name = "comboLFTo";
            this.comboLFTo.Size = new System.Drawing.Size(150, 21);
            this.comboLFTo.Enabled = false;
            this.comboLFTo.Items.AddRange(new object[] {"Windows (DOS)", "Unix", "Mac"});
            this.comboLFTo.SelectedIndexChanged += new System.EventHandler(this.comboLFTo_SelectedIndexChanged);
            // 
            // lblLF3
            // 
            this.lblLF3.Location = new System.Drawing.Point(8, 66);
            this.lblLF3.Name = "lblLF3";
            this.lblLF3.Size = new System.Drawing.Size(90, 18);
            this.lblLF3.Text = "All files to:";
            // 
            // comboLFGlobalTo
            // 
            this.comboLFGlobalTo.Location = new System.Drawing.Point(100, 62);
            this.comboLFGlobalTo.Name = "comboLFGlobalTo";
            this.comboLFGlobalTo.Size = new System.Drawing.Size(150, 21);
            this.comboLFGlobalTo.Items.AddRange(new object[] {"Windows (DOS)", "Unix", "Mac"});
            this.comboLFGlobalTo.SelectedIndexChanged += new System.EventHandler(this.comboLFGlobalTo_SelectedIndexChanged);
            // 
            // toolStripLF
            // 
            this.toolStripLF.Name = "toolStripLF";
            this.toolStripLF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbLFRem, this.tbLFRemAll});
            // 
            // tbLFRem
            // 
            this.tbLFRem.Enabled = false;
            this.tbLFRem.Name = "tbLFRem";
            this.tbLFRem.Text = "Remove";
            this.tbLFRem.Click += new System.EventHandler(this.mnuLFActionRem_Click);
            // 
            // tbLFRemAll
            // 
            this.tbLFRemAll.Enabled = false;
            this.tbLFRemAll.Name = "tbLFRemAll";
            this.tbLFRemAll.Text = "Remove all";
            this.tbLFRemAll.Click += new System.EventHandler(this.mnuLFActionRemAll_Click);
            // 
            // tabCompare
            // 
            this.tabCompare.Name = "tabCompare";
            this.tabCompare.Text = "Compare";
            this.tabCompare.Resize += new System.EventHandler(this.tabCompare_Resize);
            this.tabCompare.Controls.Add(this.txtCompare);
            this.tabCompare.Controls.Add(this.rtbA);
            this.tabCompare.Controls.Add(this.rtbB);
            this.tabCompare.Controls.Add(this.panelCompareMode);
            this.tabCompare.Controls.Add(this.panelCompareFiles);
            // 
            // txtCompare
            // 
            this.txtCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompare.Name = "txtCompare";
            this.txtCompare.Text = "";
            this.txtCompare.ReadOnly = true;
            // 
            // rtbA
            // 
            this.rtbA.Location = new System.Drawing.Point(0, 0);
            this.rtbA.Name = "rtbA";
            this.rtbA.Size = new System.Drawing.Size(10, 10);
            this.rtbA.Text = "";
            this.rtbA.Visible = false;
            // 
            // rtbB
            // 
            this.rtbB.Location = new System.Drawing.Point(0, 0);
            this.rtbB.Name = "rtbB";
            this.rtbB.Size = new System.Drawing.Size(10, 10);
            this.rtbB.Text = "";
            this.rtbB.Visible = false;
            // 
            // panelCompareMode
            // 
            this.panelCompareMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCompareMode.Name = "panelCompareMode";
            this.panelCompareMode.Size = new System.Drawing.Size(780, 28);
            this.panelCompareMode.Controls.Add(this.radioCmpBin);
            this.panelCompareMode.Controls.Add(this.radioCmpText);
            // 
            // radioCmpBin
            // 
            this.radioCmpBin.Location = new System.Drawing.Point(8, 4);
            this.radioCmpBin.Name = "radioCmpBin";
            this.radioCmpBin.Size = new System.Drawing.Size(80, 20);
            this.radioCmpBin.Text = "Binary";
            this.radioCmpBin.Checked = true;
            // 
            // radioCmpText
            // 
            this.radioCmpText.Location = new System.Drawing.Point(100, 4);
            this.radioCmpText.Name = "radioCmpText";
            this.radioCmpText.Size = new System.Drawing.Size(80, 20);
            this.radioCmpText.Text = "Text";
            // 
            // panelCompareFiles
            // 
            this.panelCompareFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCompareFiles.Name = "panelCompareFiles";
            this.panelCompareFiles.Size = new System.Drawing.Size(780, 72);
            this.panelCompareFiles.Controls.Add(this.groupBox13);
            this.panelCompareFiles.Controls.Add(this.groupBox12);
            // 
            // groupBox13
            // 
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Text = "File B";
            this.groupBox13.Controls.Add(this.lblFileBicon);
            this.groupBox13.Controls.Add(this.lblCompFileB);
            // 
            // groupBox12
            // 
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(390, 72);
            this.groupBox12.Text = "File A";
            this.groupBox12.Controls.Add(this.lblFileAicon);
            this.groupBox12.Controls.Add(this.lblCompFileA);
            // 
            // lblFileAicon
            // 
            this.lblFileAicon.Location = new System.Drawing.Point(8, 20);
            this.lblFileAicon.Name = "lblFileAicon";
            this.lblFileAicon.Size = new System.Drawing.Size(40, 40);
            this.lblFileAicon.ImageIndex = 0;
            this.lblFileAicon.ImageList = this.ilCompare;
            // 
            // lblCompFileA
            // 
            this.lblCompFileA.Location = new System.Drawing.Point(56, 32);
            this.lblCompFileA.Name = "lblCompFileA";
            this.lblCompFileA.Size = new System.Drawing.Size(320, 18);
            this.lblCompFileA.Text = "No file A added";
            // 
            // lblFileBicon
            // 
            this.lblFileBicon.Location = new System.Drawing.Point(8, 20);
            this.lblFileBicon.Name = "lblFileBicon";
            this.lblFileBicon.Size = new System.Drawing.Size(40, 40);
            this.lblFileBicon.ImageIndex = 0;
            this.lblFileBicon.ImageList = this.ilCompare;
            // 
            // lblCompFileB
            // 
            this.lblCompFileB.Location = new System.Drawing.Point(56, 32);
            this.lblCompFileB.Name = "lblCompFileB";
            this.lblCompFileB.Size = new System.Drawing.Size(320, 18);
            this.lblCompFileB.Text = "No file B added";
            // 
            // tabHex
            // 
            this.tabHex.Name = "tabHex";
            this.tabHex.Text = "Hex editor";
            this.tabHex.Controls.Add(this.panel13);
            this.tabHex.Controls.Add(this.hexScroll);
            this.tabHex.Controls.Add(this.toolStripHex);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.ContextMenu = this.hexContext;
            for (int i = 0; i < 50; i++)
            {
                this.indexBoxes[i] = new System.Windows.Forms.TextBox();
                this.indexBoxes[i].BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.indexBoxes[i].Font = new System.Drawing.Font("Courier New", 8.25F);
                this.indexBoxes[i].Location = new System.Drawing.Point(4, 4 + 19 * i);
                this.indexBoxes[i].Name = "indexBox" + i;
                this.indexBoxes[i].ReadOnly = true;
                this.indexBoxes[i].Size = new System.Drawing.Size(64, 18);
                this.indexBoxes[i].TabIndex = 800 + i;
                this.indexBoxes[i].TabStop = false;
                this.panel13.Controls.Add(this.indexBoxes[i]);
                for (int j = 0; j < 16; j++)
                {
                    int nb = i * 16 + j;
                    this.hexBoxes[nb] = new System.Windows.Forms.TextBox();
                    this.hexBoxes[nb].BackColor = System.Drawing.Color.White;
                    this.hexBoxes[nb].ContextMenu = this.hexContext;
                    this.hexBoxes[nb].Font = new System.Drawing.Font("Courier New", 8.25F);
                    this.hexBoxes[nb].Location = new System.Drawing.Point(72 + 24 * j, 4 + 19 * i);
                    this.hexBoxes[nb].MaxLength = 2;
                    this.hexBoxes[nb].Name = "hexBox" + nb;
                    this.hexBoxes[nb].ReadOnly = true;
                    this.hexBoxes[nb].Size = new System.Drawing.Size(22, 18);
                    this.hexBoxes[nb].TabIndex = nb;
                    this.hexBoxes[nb].Click += new System.EventHandler(this.hexBox_Click);
                    this.hexBoxes[nb].GotFocus += new System.EventHandler(this.hexBox_GotFocus);
                    this.hexBoxes[nb].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hexBox_KeyPress);
                    this.panel13.Controls.Add(this.hexBoxes[nb]);
                }
                this.textBoxes[i] = new System.Windows.Forms.TextBox();
                this.textBoxes[i].BackColor = System.Drawing.Color.White;
                this.textBoxes[i].Font = new System.Drawing.Font("Courier New", 8.25F);
                this.textBoxes[i].Location = new System.Drawing.Point(460, 4 + 19 * i);
                this.textBoxes[i].Name = "textBox" + i;
                this.textBoxes[i].ReadOnly = true;
                this.textBoxes[i].Size = new System.Drawing.Size(150, 18);
                this.textBoxes[i].TabIndex = 850 + i;
                this.textBoxes[i].TabStop = false;
                this.textBoxes[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
                this.panel13.Controls.Add(this.textBoxes[i]);
            }
            // 
            // hexScroll
            // 
            this.hexScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.hexScroll.Name = "hexScroll";
            this.hexScroll.Enabled = false;
            this.hexScroll.LargeChange = 1;
            this.hexScroll.Maximum = 0;
            this.hexScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hexScroll_Scroll);
            // 
            // toolStripHex
            // 
            this.toolStripHex.Name = "toolStripHex";
            this.toolStripHex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbHexSave, this.tbHexFind});
            // 
            // tbHexSave
            // 
            this.tbHexSave.Enabled = false;
            this.tbHexSave.Name = "tbHexSave";
            this.tbHexSave.Text = "Save as...";
            this.tbHexSave.Click += new System.EventHandler(this.mnuHexActionSave_Click);
            // 
            // tbHexFind
            // 
            this.tbHexFind.Enabled = false;
            this.tbHexFind.Name = "tbHexFind";
            this.tbHexFind.Text = "Find...";
            this.tbHexFind.Click += new System.EventHandler(this.mnuHexActionFind_Click);
            // 
            // tabWC
            // 
            this.tabWC.Name = "tabWC";
            this.tabWC.Text = "Word count";
            this.tabWC.Controls.Add(this.listWc);
            this.tabWC.Controls.Add(this.panelWc);
            this.tabWC.Controls.Add(this.toolStripWc);
            // 
            // listWc
            // 
            this.listWc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listWc.Name = "listWc";
            this.listWc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listWcCol1, this.listWcCol2, this.listWcCol3, this.listWcCol4, this.listWcCol5});
            this.listWc.ContextMenu = this.wcContext;
            this.listWc.FullRowSelect = true;
            this.listWc.SmallImageList = this.ilWc;
            this.listWc.View = System.Windows.Forms.View.Details;
            this.listWc.SelectedIndexChanged += new System.EventHandler(this.listWc_SelectedIndexChanged);
            // 
            // listWcCol1
            // 
            this.listWcCol1.Text = "File";
            this.listWcCol1.Width = 300;
            // 
            // listWcCol2
            // 
            this.listWcCol2.Text = "Lines";
            this.listWcCol2.Width = 80;
            // 
            // listWcCol3
            // 
            this.listWcCol3.Text = "Words";
            this.listWcCol3.Width = 80;
            // 
            // listWcCol4
            // 
            this.listWcCol4.Text = "Characters";
            this.listWcCol4.Width = 90;
            // 
            // listWcCol5
            // 
            this.listWcCol5.Text = "Characters incl. white space";
            this.listWcCol5.Width = 170;
            // 
            // panelWc
            // 
            this.panelWc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelWc.Name = "panelWc";
            this.panelWc.Size = new System.Drawing.Size(780, 50);
            this.panelWc.Controls.Add(this.lblWcCaption1);
            this.panelWc.Controls.Add(this.lblTotLines);
            this.panelWc.Controls.Add(this.lblWcCaption2);
            this.panelWc.Controls.Add(this.lblTotWords);
            this.panelWc.Controls.Add(this.lblWcCaption3);
            this.panelWc.Controls.Add(this.lblTotChar);
            this.panelWc.Controls.Add(this.lblWcCaption4);
            this.panelWc.Controls.Add(this.lblTotCharWs);
            // 
            // lblWcCaption1
            // 
            this.lblWcCaption1.Location = new System.Drawing.Point(8, 6);
            this.lblWcCaption1.Name = "lblWcCaption1";
            this.lblWcCaption1.Size = new System.Drawing.Size(170, 18);
            this.lblWcCaption1.Text = "Total lines:";
            // 
            // lblTotLines
            // 
            this.lblTotLines.Location = new System.Drawing.Point(180, 6);
            this.lblTotLines.Name = "lblTotLines";
            this.lblTotLines.Size = new System.Drawing.Size(150, 18);
            this.lblTotLines.Text = "";
            // 
            // lblWcCaption2
            // 
            this.lblWcCaption2.Location = new System.Drawing.Point(8, 26);
            this.lblWcCaption2.Name = "lblWcCaption2";
            this.lblWcCaption2.Size = new System.Drawing.Size(170, 18);
            this.lblWcCaption2.Text = "Total words:";
            // 
            // lblTotWords
            // 
            this.lblTotWords.Location = new System.Drawing.Point(180, 26);
            this.lblTotWords.Name = "lblTotWords";
            this.lblTotWords.Size = new System.Drawing.Size(150, 18);
            this.lblTotWords.Text = "";
            // 
            // lblWcCaption3
            // 
            this.lblWcCaption3.Location = new System.Drawing.Point(388, 6);
            this.lblWcCaption3.Name = "lblWcCaption3";
            this.lblWcCaption3.Size = new System.Drawing.Size(170, 18);
            this.lblWcCaption3.Text = "Total characters:";
            // 
            // lblTotChar
            // 
            this.lblTotChar.Location = new System.Drawing.Point(560, 6);
            this.lblTotChar.Name = "lblTotChar";
            this.lblTotChar.Size = new System.Drawing.Size(150, 18);
            this.lblTotChar.Text = "";
            // 
            // lblWcCaption4
            // 
            this.lblWcCaption4.Location = new System.Drawing.Point(388, 26);
            this.lblWcCaption4.Name = "lblWcCaption4";
            this.lblWcCaption4.Size = new System.Drawing.Size(170, 18);
            this.lblWcCaption4.Text = "Total characters incl. white space:";
            // 
            // lblTotCharWs
            // 
            this.lblTotCharWs.Location = new System.Drawing.Point(560, 26);
            this.lblTotCharWs.Name = "lblTotCharWs";
            this.lblTotCharWs.Size = new System.Drawing.Size(150, 18);
            this.lblTotCharWs.Text = "";
            // 
            // toolStripWc
            // 
            this.toolStripWc.Name = "toolStripWc";
            this.toolStripWc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbWcRemFile, this.tbWcRemAll});
            // 
            // tbWcRemFile
            // 
            this.tbWcRemFile.Enabled = false;
            this.tbWcRemFile.Name = "tbWcRemFile";
            this.tbWcRemFile.Text = "Remove";
            this.tbWcRemFile.Click += new System.EventHandler(this.mnuWcActionRemFile_Click);
            // 
            // tbWcRemAll
            // 
            this.tbWcRemAll.Enabled = false;
            this.tbWcRemAll.Name = "tbWcRemAll";
            this.tbWcRemAll.Text = "Remove all";
            this.tbWcRemAll.Click += new System.EventHandler(this.mnuWcActionRemAllFiles_Click);
            // 
            // tabGrep
            // 
            this.tabGrep.Name = "tabGrep";
            this.tabGrep.Text = "Grep";
            this.tabGrep.Controls.Add(this.grepOutput);
            this.tabGrep.Controls.Add(this.listGrep);
            this.tabGrep.Controls.Add(this.panelGrep);
            this.tabGrep.Controls.Add(this.toolStripGrep);
            // 
            // grepOutput
            // 
            this.grepOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grepOutput.Name = "grepOutput";
            this.grepOutput.Text = "";
            this.grepOutput.ReadOnly = true;
            // 
            // listGrep
            // 
            this.listGrep.Dock = System.Windows.Forms.DockStyle.Left;
            this.listGrep.Name = "listGrep";
            this.listGrep.Size = new System.Drawing.Size(260, 300);
            this.listGrep.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.listGrepCol1, this.listGrepCol2});
            this.listGrep.FullRowSelect = true;
            this.listGrep.SmallImageList = this.ilGrep;
            this.listGrep.View = System.Windows.Forms.View.Details;
            this.listGrep.SelectedIndexChanged += new System.EventHandler(this.listGrep_SelectedIndexChanged);
            // 
            // listGrepCol1
            // 
            this.listGrepCol1.Text = "File";
            this.listGrepCol1.Width = 180;
            // 
            // listGrepCol2
            // 
            this.listGrepCol2.Text = "Hits";
            this.listGrepCol2.Width = 60;
            // 
            // panelGrep
            // 
            this.panelGrep.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGrep.Name = "panelGrep";
            this.panelGrep.Size = new System.Drawing.Size(780, 130);
            this.panelGrep.Controls.Add(this.listPatterns);
            this.panelGrep.Controls.Add(this.btnPatternAdd);
            this.panelGrep.Controls.Add(this.btnPatternDelete);
            this.panelGrep.Controls.Add(this.btnPatternClear);
            this.panelGrep.Controls.Add(this.checkGrepPrintName);
            this.panelGrep.Controls.Add(this.checkGrepPrintLineNb);
            this.panelGrep.Controls.Add(this.checkGrepSuppressOutput);
            this.panelGrep.Controls.Add(this.checkGrepInvertResult);
            this.panelGrep.Controls.Add(this.lblGrepCaption1);
            this.panelGrep.Controls.Add(this.numGrepLinesBefore);
            this.panelGrep.Controls.Add(this.lblGrepCaption2);
            this.panelGrep.Controls.Add(this.numGrepLinesAfter);
            this.panelGrep.Controls.Add(this.lblGrepCaption3);
            this.panelGrep.Controls.Add(this.numGrepMaxHits);
            // 
            // listPatterns
            // 
            this.listPatterns.Location = new System.Drawing.Point(8, 8);
            this.listPatterns.Name = "listPatterns";
            this.listPatterns.Size = new System.Drawing.Size(300, 108);
            this.listPatterns.SelectedIndexChanged += new System.EventHandler(this.listPatterns_SelectedIndexChanged);
            // 
            // btnPatternAdd
            // 
            this.btnPatternAdd.Location = new System.Drawing.Point(316, 8);
            this.btnPatternAdd.Name = "btnPatternAdd";
            this.btnPatternAdd.Size = new System.Drawing.Size(100, 24);
            this.btnPatternAdd.Text = "Add pattern...";
            this.btnPatternAdd.Click += new System.EventHandler(this.btnPatternAdd_Click);
            // 
            // btnPatternDelete
            // 
            this.btnPatternDelete.Location = new System.Drawing.Point(316, 36);
            this.btnPatternDelete.Name = "btnPatternDelete";
            this.btnPatternDelete.Size = new System.Drawing.Size(100, 24);
            this.btnPatternDelete.Text = "Delete";
            this.btnPatternDelete.Enabled = false;
            this.btnPatternDelete.Click += new System.EventHandler(this.btnPatternDelete_Click);
            // 
            // btnPatternClear
            // 
            this.btnPatternClear.Location = new System.Drawing.Point(316, 64);
            this.btnPatternClear.Name = "btnPatternClear";
            this.btnPatternClear.Size = new System.Drawing.Size(100, 24);
            this.btnPatternClear.Text = "Clear";
            this.btnPatternClear.Enabled = false;
            this.btnPatternClear.Click += new System.EventHandler(this.btnPatternClear_Click);
            // 
            // checkGrepPrintName
            // 
            this.checkGrepPrintName.Location = new System.Drawing.Point(430, 8);
            this.checkGrepPrintName.Name = "checkGrepPrintName";
            this.checkGrepPrintName.Size = new System.Drawing.Size(160, 20);
            this.checkGrepPrintName.Text = "Print file name";
            // 
            // checkGrepPrintLineNb
            // 
            this.checkGrepPrintLineNb.Location = new System.Drawing.Point(430, 32);
            this.checkGrepPrintLineNb.Name = "checkGrepPrintLineNb";
            this.checkGrepPrintLineNb.Size = new System.Drawing.Size(160, 20);
            this.checkGrepPrintLineNb.Text = "Print line numbers";
            // 
            // checkGrepSuppressOutput
            // 
            this.checkGrepSuppressOutput.Location = new System.Drawing.Point(430, 56);
            this.checkGrepSuppressOutput.Name = "checkGrepSuppressOutput";
            this.checkGrepSuppressOutput.Size = new System.Drawing.Size(160, 20);
            this.checkGrepSuppressOutput.Text = "Suppress output";
            // 
            // checkGrepInvertResult
            // 
            this.checkGrepInvertResult.Location = new System.Drawing.Point(430, 80);
            this.checkGrepInvertResult.Name = "checkGrepInvertResult";
            this.checkGrepInvertResult.Size = new System.Drawing.Size(160, 20);
            this.checkGrepInvertResult.Text = "Invert result";
            // 
            // lblGrepCaption1
            // 
            this.lblGrepCaption1.Location = new System.Drawing.Point(590, 10);
            this.lblGrepCaption1.Name = "lblGrepCaption1";
            this.lblGrepCaption1.Size = new System.Drawing.Size(130, 18);
            this.lblGrepCaption1.Text = "Lines before:";
            // 
            // numGrepLinesBefore
            // 
            this.numGrepLinesBefore.Location = new System.Drawing.Point(720, 8);
            this.numGrepLinesBefore.Name = "numGrepLinesBefore";
            this.numGrepLinesBefore.Size = new System.Drawing.Size(60, 20);
            // 
            // lblGrepCaption2
            // 
            this.lblGrepCaption2.Location = new System.Drawing.Point(590, 38);
            this.lblGrepCaption2.Name = "lblGrepCaption2";
            this.lblGrepCaption2.Size = new System.Drawing.Size(130, 18);
            this.lblGrepCaption2.Text = "Lines after:";
            // 
            // numGrepLinesAfter
            // 
            this.numGrepLinesAfter.Location = new System.Drawing.Point(720, 36);
            this.numGrepLinesAfter.Name = "numGrepLinesAfter";
            this.numGrepLinesAfter.Size = new System.Drawing.Size(60, 20);
            // 
            // lblGrepCaption3
            // 
            this.lblGrepCaption3.Location = new System.Drawing.Point(590, 66);
            this.lblGrepCaption3.Name = "lblGrepCaption3";
            this.lblGrepCaption3.Size = new System.Drawing.Size(130, 18);
            this.lblGrepCaption3.Text = "Max hits (0 = no limit):";
            // 
            // numGrepMaxHits
            // 
            this.numGrepMaxHits.Location = new System.Drawing.Point(720, 64);
            this.numGrepMaxHits.Name = "numGrepMaxHits";
            this.numGrepMaxHits.Size = new System.Drawing.Size(60, 20);
            this.numGrepMaxHits.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            // 
            // toolStripGrep
            // 
            this.toolStripGrep.Name = "toolStripGrep";
            this.toolStripGrep.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbGrepRemFile, this.tbGrepRemAll});
            // 
            // tbGrepRemFile
            // 
            this.tbGrepRemFile.Enabled = false;
            this.tbGrepRemFile.Name = "tbGrepRemFile";
            this.tbGrepRemFile.Text = "Remove";
            this.tbGrepRemFile.Click += new System.EventHandler(this.mnuGrepActionRemFile_Click);
            // 
            // tbGrepRemAll
            // 
            this.tbGrepRemAll.Enabled = false;
            this.tbGrepRemAll.Name = "tbGrepRemAll";
            this.tbGrepRemAll.Text = "Remove all";
            this.tbGrepRemAll.Click += new System.EventHandler(this.mnuGrepActionRemAllFiles_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusBar1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "FileUtils";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabFileUtils.ResumeLayout(false);
            this.tabMerge.ResumeLayout(false);
            this.tabSplit.ResumeLayout(false);
            this.tabRename.ResumeLayout(false);
            this.tabReplace.ResumeLayout(false);
            this.tabByteSwap.ResumeLayout(false);
            this.tabLF.ResumeLayout(false);
            this.tabCompare.ResumeLayout(false);
            this.tabHex.ResumeLayout(false);
            this.tabWC.ResumeLayout(false);
            this.tabGrep.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelRename.ResumeLayout(false);
            this.panelReplace.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panelLF.ResumeLayout(false);
            this.panelCompareMode.ResumeLayout(false);
            this.panelCompareFiles.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.panelWc.ResumeLayout(false);
            this.panelGrep.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

#pragma warning restore 1591
