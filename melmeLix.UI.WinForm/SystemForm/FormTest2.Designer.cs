using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.SystemForm
{
	#region Infragistics Source Cleanup (Region)

	#region Infragistics Auto-Generated Code

	public class FormTest2 : global::melmeLix.UI.WinForm.SystemForm.FormMaster
	{
		#region Infragistics Auto-Generated Code
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager2;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Panel FormTest2_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTest2_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTest2_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTest2_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTest2_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private System.Windows.Forms.ComboBox comboBox1;
		private global::Infragistics.Win.AppStyling.Runtime.AppStylistRuntime appStylistRuntime1;
        private global::melmeLix.UI.CustomControl.xyTree xyTree1;
		private System.Windows.Forms.Button button1;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private Infragistics.Win.Misc.UltraButton ultraButton3;
		private Infragistics.Win.Misc.UltraButton ultraButton4;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.Misc.UltraButton ultraButton5;
        private CustomControl.xyComboxTree xyComboxTree1;
		private Infragistics.Win.Misc.UltraButton ultraButton6;
		private Infragistics.Win.Misc.UltraButton ultraButton7;
		private Infragistics.Win.Misc.UltraButton ultraButton8;
		private Infragistics.Win.Misc.UltraButton ultraButton9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.Misc.UltraValidator ultraValidator1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor3;
		private global::melmeLix.UI.CustomControl.xyComboxTree xyComboxTree2;
		private global::melmeLix.UI.CustomControl.xyComboxTree xyComboxTree3;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#endregion Infragistics Source Cleanup (Region)

		#region Constructor and Destructor

		public FormTest2()
		{
			//
			// Required InitializeComponent
			//
			InitializeComponent();

            this.ultraGrid1.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(ultraGrid1_BeforeSortChange);
        }

		#endregion Constructor and Destructor

		private void FormTest2_Load(object sender, System.EventArgs e)
		{
            utility.LoadToolBar(ultraToolbarsManager1, 1, this.pageinfo);
            utility.LoadToolBar(ultraToolbarsManager2, 2, this.pageinfo);
            LoadComboWithStyleLibraryFiles(comboBox1, StyleLibrariesDirectory);
		}

		private void ultraToolbarsManager1_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
            switch (e.Tool.Key)
            {
                case "readpage":
                    MessageBox.Show(e.Tool.SharedProps.Caption);
                    break;
            }
		}
        #region StyleLibrary loading
        private System.IO.DirectoryInfo StyleLibrariesDirectory
        {
            get
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath));
                System.IO.DirectoryInfo[] subDirs = dirInfo.GetDirectories("StyleLibraries");
                return subDirs.Length > 0 ? subDirs[0] : null;
            }
        }

        /// <summary>
        /// Populates the combo with style library files found in the specified directory.
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="fromDirectory"></param>
        private void LoadComboWithStyleLibraryFiles(ComboBox comboBox, System.IO.DirectoryInfo fromDirectory)
        {
            if (fromDirectory == null)
                return;

            System.IO.FileInfo[] subFiles = fromDirectory.GetFiles("*.isl");

            foreach (System.IO.FileInfo file in subFiles)
            {
                comboBox.Items.Add(file);
            }
        }
        #endregion //StyleLibrary loading


        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.IO.FileInfo selectedFile = comboBox1.SelectedItem as System.IO.FileInfo;

            if (selectedFile != null)
            {
                // This loads the style library into the StyleManager's ApplicationStyleSet
                Infragistics.Win.AppStyling.StyleManager.Load(selectedFile.FullName);
            }
            // This will cause the appropriate styles from the StyleManager to be fetch from applied to every Infragistics.* control
            // referenced by this AppStylistRuntime instance.
            this.appStylistRuntime1.LoadFromStyleManager();
        }

        /// <summary>
        /// 加载树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;

            sql = string.Format(@"SELECT * FROM (
                                            SELECT *
                                              FROM (SELECT A.ID,
                                                           A.VC_PAGENAME,
                                                           A.I_SHOWINDEX,
                                                           A.I_PARENTID,
                                                           A.VC_ICONCLS,
                                                           SIGN(NVL(B.ID,0)) AS RIGHTID
                                                      FROM SYS_PAGEINFO A
                                                      LEFT JOIN SYS_PAGERIGHT B
                                                        ON A.ID = B.I_PAGEID
                                                       AND B.I_ROLEID = {0}
                                                     WHERE A.C_STATE = '1'
                                                    UNION ALL
                                                    SELECT 100000000 + A.ID AS ID,
                                                           A.VC_FUNCNAME,
                                                           A.I_SHOWINDEX,
                                                           A.I_PAGEID AS I_PARENTID,
                                                           A.VC_ICONCLS,
                                                           SIGN(NVL(B.ID,0)) AS RIGHTID
                                                      FROM SYS_FUNCINFO A
                                                      LEFT JOIN SYS_FUNCRIGHT B
                                                        ON A.ID = B.I_FUNCID
                                                       AND B.I_ROLEID = {0}
                                                     WHERE A.C_STATE = '1'))
                                             ORDER BY I_PARENTID, I_SHOWINDEX ASC",1);

            xyTree1.Str_SqlSelect = sql;
            xyTree1.Str_NodeTextField = "VC_PAGENAME";
            xyTree1.Str_NodeKeyfield = "ID";
            xyTree1.Str_NodeParentKeyField = "I_PARENTID";
            xyTree1.Str_NodeImageField = "VC_ICONCLS";
            xyTree1.Str_NodeTagField = "ID";
            xyTree1.Str_NodeCheckedField = "RIGHTID";
            xyTree1.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            xyTree1.CreateNodes(xyTree1.Nodes.ParentNode, "0");
        }



        private void ultraButton2_Click(object sender, EventArgs e)
        {

            var nodekeys = xyTree1.GetNodesKeysByState(null, null, CheckState.Checked);


            MessageBox.Show(nodekeys.Count.ToString());
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
           

        }

        private void xyTree1_BeforeCheck(object sender, Infragistics.Win.UltraWinTree.BeforeCheckEventArgs e)
        {
            
        }

        private void ultraButton4_Click(object sender, EventArgs e)
        {
            melmeLix.UI.Msg.Alert("哈哈");
        }

        private void ultraButton5_Click(object sender, EventArgs e)
        {
                   
        }

        /// <summary>
        /// 加载树型combox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButton6_Click(object sender, EventArgs e)
        {
            this.xyComboxTree1.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBoxTriState;
            this.xyComboxTree1.tree.Str_SqlSelect = "SELECT ID,VC_PAGENAME,I_PARENTID,VC_PAGEURL,VC_ICONCLS  FROM SYS_PAGEINFO ORDER BY I_PARENTID,I_SHOWINDEX";
            this.xyComboxTree1.tree.Str_NodeTextField = "VC_PAGENAME";
            this.xyComboxTree1.tree.Str_NodeKeyfield = "ID";
            this.xyComboxTree1.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xyComboxTree1.tree.Str_NodeTagField = "VC_PAGEURL";
            this.xyComboxTree1.tree.Str_NodeImageField = "VC_ICONCLS";
            this.xyComboxTree1.tree.Nodes.Clear();
            this.xyComboxTree1.tree.CreateNodes(xyTree1.Nodes.ParentNode, "0");
        }

        private void ultraButton7_Click(object sender, EventArgs e)
        {
            this.xyComboxTree1.SetData(1,"aaa");
        }

      

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
           
        }

        private void ultraButton8_Click(object sender, EventArgs e)
        {
            System.Data.DataTable oDtData = ServiceLib.serviceDbHelper.Query("SELECT * FROM SYS_FUNCINFO").Tables[0];

            this.ultraGrid1.DataSource = oDtData;
        }

        private void ultraGrid1_AfterColPosChanged(object sender, Infragistics.Win.UltraWinGrid.AfterColPosChangedEventArgs e)
        {
            Msg.Alert("1");
        }

        private void ultraButton9_Click(object sender, EventArgs e)
        {

        }

        private void ultraGrid1_BeforeSortChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs e)
        {
            e.Cancel = true;

            for (int i = 0; i < e.SortedColumns.Count; i++)
            {
                if (e.SortedColumns[i].SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.None)
                {
                    continue;
                }

                //只允许四种状态 无、升序、降序、不处理
                if (e.SortedColumns[i].SortIndicator != Infragistics.Win.UltraWinGrid.SortIndicator.Disabled)
                {
                    string strdirection = e.SortedColumns[i].SortIndicator == Infragistics.Win.UltraWinGrid.SortIndicator.Ascending ? "ASC" : "DESC";
   
                    string strkey = e.SortedColumns[i].Key;
                }
            }
        }

        private void ultraGrid1_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {

        }

        private void ultraGrid1_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            
        }


        private void ultraGrid1_AfterEnterEditMode(object sender, EventArgs e)
        {
            
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
           
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormTest2_Fill_Panel = new System.Windows.Forms.Panel();
            this._FormTest2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTest2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTest2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTest2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.xyTree1 = new global::melmeLix.UI.CustomControl.xyTree();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.appStylistRuntime1 = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.xyComboxTree1 = new global::melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton7 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton8 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton9 = new Infragistics.Win.Misc.UltraButton();
            this.ultraValidator1 = new Infragistics.Win.Misc.UltraValidator(this.components);
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.xyComboxTree2 = new global::melmeLix.UI.CustomControl.xyComboxTree();
            this.xyComboxTree3 = new global::melmeLix.UI.CustomControl.xyComboxTree();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager2
            // 
            this.ultraToolbarsManager2.DesignerFlags = 1;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager2.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager2.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(global::melmeLix.UI.WinForm.SystemForm.FormMaster);
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ultraToolbar2.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.ultraToolbarsManager1.ToolbarSettings.PaddingLeft = -4;
            this.ultraToolbarsManager1.ToolbarSettings.PaddingRight = -4;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolbarSettings.ToolSpacing = -4;
            buttonTool2.SharedProps.Caption = "ButtonTool1";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick_1);
            // 
            // FormTest2_Fill_Panel
            // 
            this.FormTest2_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTest2_Fill_Panel.Location = new System.Drawing.Point(1, 80);
            this.FormTest2_Fill_Panel.Name = "FormTest2_Fill_Panel";
            this.FormTest2_Fill_Panel.Size = new System.Drawing.Size(789, 18);
            this.FormTest2_Fill_Panel.TabIndex = 0;
            // 
            // _FormTest2_Toolbars_Dock_Area_Left
            // 
            this._FormTest2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTest2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTest2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTest2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTest2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._FormTest2_Toolbars_Dock_Area_Left.Name = "_FormTest2_Toolbars_Dock_Area_Left";
            this._FormTest2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 482);
            this._FormTest2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTest2_Toolbars_Dock_Area_Right
            // 
            this._FormTest2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTest2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTest2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTest2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTest2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(883, 27);
            this._FormTest2_Toolbars_Dock_Area_Right.Name = "_FormTest2_Toolbars_Dock_Area_Right";
            this._FormTest2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 482);
            this._FormTest2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTest2_Toolbars_Dock_Area_Top
            // 
            this._FormTest2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTest2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTest2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTest2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTest2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTest2_Toolbars_Dock_Area_Top.Name = "_FormTest2_Toolbars_Dock_Area_Top";
            this._FormTest2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(883, 27);
            this._FormTest2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTest2_Toolbars_Dock_Area_Bottom
            // 
            this._FormTest2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTest2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTest2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTest2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTest2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 509);
            this._FormTest2_Toolbars_Dock_Area_Bottom.Name = "_FormTest2_Toolbars_Dock_Area_Bottom";
            this._FormTest2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(883, 0);
            this._FormTest2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Location = new System.Drawing.Point(28, 176);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(122, 59);
            this.panel1.TabIndex = 6;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 59);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(122, 0);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 59);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(122, 0);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 59);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(122, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // xyTree1
            // 
            this.xyTree1.DtData = null;
            this.xyTree1.HideSelection = false;
            this.xyTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.xyTree1.Location = new System.Drawing.Point(482, 133);
            this.xyTree1.Name = "xyTree1";
            this.xyTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode2.Text = "Node1";
            ultraTreeNode3.Text = "Node2";
            ultraTreeNode4.Text = "Node3";
            ultraTreeNode5.Text = "Node4";
            ultraTreeNode6.Text = "Node5";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4,
            ultraTreeNode5,
            ultraTreeNode6});
            ultraTreeNode1.Text = "Node0";
            this.xyTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.xyTree1.Size = new System.Drawing.Size(196, 89);
            this.xyTree1.Str_NodeCheckedField = "";
            this.xyTree1.Str_NodeImageField = "";
            this.xyTree1.Str_NodeKeyfield = "";
            this.xyTree1.Str_NodeParentKeyField = "";
            this.xyTree1.Str_NodeParentKeyFieldValue = "0";
            this.xyTree1.Str_NodeTagField = "";
            this.xyTree1.Str_NodeTextField = "ID";
            this.xyTree1.Str_SqlSelect = "";
            this.xyTree1.TabIndex = 21;
            this.xyTree1.BeforeCheck += new Infragistics.Win.UltraWinTree.BeforeCheckEventHandler(this.xyTree1_BeforeCheck);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(577, 104);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(119, 23);
            this.ultraButton1.TabIndex = 11;
            this.ultraButton1.Text = "ultraButton1";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(355, 107);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 20);
            this.comboBox1.TabIndex = 16;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(707, 133);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 26;
            this.button1.Text = "加载树";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(684, 176);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(133, 23);
            this.ultraButton2.TabIndex = 31;
            this.ultraButton2.Text = "获取勾选节点keys";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(707, 228);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(75, 23);
            this.ultraButton3.TabIndex = 36;
            this.ultraButton3.Text = "ultraButton3";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(796, 228);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(75, 23);
            this.ultraButton4.TabIndex = 41;
            this.ultraButton4.Text = "ultraButton4";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.Color.LightBlue;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.ultraGrid1.Location = new System.Drawing.Point(75, 303);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(385, 124);
            this.ultraGrid1.TabIndex = 46;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterEnterEditMode += new System.EventHandler(this.ultraGrid1_AfterEnterEditMode);
            this.ultraGrid1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ultraGrid1_BeforeEnterEditMode);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.ultraGrid1_DoubleClickHeader);
            // 
            // ultraButton5
            // 
            this.ultraButton5.Location = new System.Drawing.Point(28, 106);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.Size = new System.Drawing.Size(75, 23);
            this.ultraButton5.TabIndex = 51;
            this.ultraButton5.Text = "ultraButton5";
            this.ultraButton5.Click += new System.EventHandler(this.ultraButton5_Click);
            // 
            // xyComboxTree1
            // 
            this.xyComboxTree1.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree1.Int_ListHeight = 150;
            this.xyComboxTree1.Int_ListWidth = 0;
            this.xyComboxTree1.Is_Expand = false;
            this.xyComboxTree1.Location = new System.Drawing.Point(225, 135);
            this.xyComboxTree1.Name = "xyComboxTree1";
            this.xyComboxTree1.Size = new System.Drawing.Size(102, 21);
            this.xyComboxTree1.TabIndex = 56;
            // 
            // ultraButton6
            // 
            this.ultraButton6.Location = new System.Drawing.Point(355, 133);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(75, 23);
            this.ultraButton6.TabIndex = 57;
            this.ultraButton6.Text = "加载树型combox";
            this.ultraButton6.Click += new System.EventHandler(this.ultraButton6_Click);
            // 
            // ultraButton7
            // 
            this.ultraButton7.Location = new System.Drawing.Point(789, 280);
            this.ultraButton7.Name = "ultraButton7";
            this.ultraButton7.Size = new System.Drawing.Size(75, 23);
            this.ultraButton7.TabIndex = 62;
            this.ultraButton7.Text = "设置值";
            this.ultraButton7.Click += new System.EventHandler(this.ultraButton7_Click);
            // 
            // ultraButton8
            // 
            this.ultraButton8.Location = new System.Drawing.Point(75, 279);
            this.ultraButton8.Name = "ultraButton8";
            this.ultraButton8.Size = new System.Drawing.Size(75, 23);
            this.ultraButton8.TabIndex = 67;
            this.ultraButton8.Text = "ultraButton8";
            this.ultraButton8.Click += new System.EventHandler(this.ultraButton8_Click);
            // 
            // ultraButton9
            // 
            this.ultraButton9.Location = new System.Drawing.Point(696, 339);
            this.ultraButton9.Name = "ultraButton9";
            this.ultraButton9.Size = new System.Drawing.Size(75, 23);
            this.ultraButton9.TabIndex = 72;
            this.ultraButton9.Text = "验证";
            this.ultraButton9.Click += new System.EventHandler(this.ultraButton9_Click);
            // 
            // ultraValidator1
            // 
            this.ultraValidator1.NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.BalloonTip;
            this.ultraValidator1.NotificationSettings.Caption = "哈哈";
            this.ultraValidator1.NotificationSettings.Text = "哈哈";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(42, 252);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ultraTextEditor1.NullTextAppearance = appearance2;
            this.ultraTextEditor1.Size = new System.Drawing.Size(126, 21);
            this.ultraTextEditor1.TabIndex = 77;
            this.ultraValidator1.GetValidationSettings(this.ultraTextEditor1).DataType = typeof(int);
            this.ultraValidator1.GetValidationSettings(this.ultraTextEditor1).NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.BalloonTip;
            this.ultraValidator1.GetValidationSettings(this.ultraTextEditor1).NotificationSettings.Text = "只允许录入数字";
            this.ultraValidator1.GetValidationSettings(this.ultraTextEditor1).ValidationPropertyName = "Text";
            this.ultraValidator1.GetValidationSettings(this.ultraTextEditor1).ValidationTrigger = Infragistics.Win.Misc.ValidationTrigger.OnPropertyValueChanged;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.ultraDateTimeEditor1.FormatString = "";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(12, 42);
            this.ultraDateTimeEditor1.MaskInput = "{LOC}hh:mm:ss";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(107, 21);
            this.ultraDateTimeEditor1.TabIndex = 82;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.ultraDateTimeEditor2.FormatString = "";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(144, 42);
            this.ultraDateTimeEditor2.MaskInput = "{date} {longtime}";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(158, 21);
            this.ultraDateTimeEditor2.TabIndex = 83;
            // 
            // ultraDateTimeEditor3
            // 
            this.ultraDateTimeEditor3.FormatProvider = new System.Globalization.CultureInfo("zh-CN");
            this.ultraDateTimeEditor3.FormatString = "";
            this.ultraDateTimeEditor3.Location = new System.Drawing.Point(308, 42);
            this.ultraDateTimeEditor3.MaskInput = "{date}";
            this.ultraDateTimeEditor3.Name = "ultraDateTimeEditor3";
            this.ultraDateTimeEditor3.Size = new System.Drawing.Size(158, 21);
            this.ultraDateTimeEditor3.TabIndex = 84;
            // 
            // xyComboxTree2
            // 
            this.xyComboxTree2.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree2.Int_ListHeight = 150;
            this.xyComboxTree2.Int_ListWidth = 0;
            this.xyComboxTree2.Is_Expand = false;
            this.xyComboxTree2.Location = new System.Drawing.Point(518, 356);
            this.xyComboxTree2.Name = "xyComboxTree2";
            this.xyComboxTree2.Size = new System.Drawing.Size(150, 22);
            this.xyComboxTree2.TabIndex = 89;
            // 
            // xyComboxTree3
            // 
            this.xyComboxTree3.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree3.Int_ListHeight = 150;
            this.xyComboxTree3.Int_ListWidth = 0;
            this.xyComboxTree3.Is_Expand = false;
            this.xyComboxTree3.Location = new System.Drawing.Point(28, 133);
            this.xyComboxTree3.Name = "xyComboxTree3";
            this.xyComboxTree3.Size = new System.Drawing.Size(140, 22);
            this.xyComboxTree3.TabIndex = 94;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(368, 176);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 99;
            this.button2.Text = "创建";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // FormTest2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 509);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.xyComboxTree3);
            this.Controls.Add(this.xyComboxTree2);
            this.Controls.Add(this.ultraDateTimeEditor3);
            this.Controls.Add(this.ultraDateTimeEditor2);
            this.Controls.Add(this.ultraDateTimeEditor1);
            this.Controls.Add(this.ultraTextEditor1);
            this.Controls.Add(this.ultraButton9);
            this.Controls.Add(this.ultraButton8);
            this.Controls.Add(this.ultraButton7);
            this.Controls.Add(this.ultraButton6);
            this.Controls.Add(this.xyComboxTree1);
            this.Controls.Add(this.ultraButton5);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraButton4);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.xyTree1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FormTest2_Fill_Panel);
            this.Controls.Add(this._FormTest2_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTest2_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTest2_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormTest2_Toolbars_Dock_Area_Bottom);
            this.IsContinueAdd = true;
            this.Name = "FormTest2";
            this.Text = "FormTest2";
            this.Load += new System.EventHandler(this.FormTest2_Load);
            this.Controls.SetChildIndex(this._FormTest2_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._FormTest2_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._FormTest2_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._FormTest2_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.FormTest2_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ultraButton1, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.xyTree1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.ultraButton2, 0);
            this.Controls.SetChildIndex(this.ultraButton3, 0);
            this.Controls.SetChildIndex(this.ultraButton4, 0);
            this.Controls.SetChildIndex(this.ultraGrid1, 0);
            this.Controls.SetChildIndex(this.ultraButton5, 0);
            this.Controls.SetChildIndex(this.xyComboxTree1, 0);
            this.Controls.SetChildIndex(this.ultraButton6, 0);
            this.Controls.SetChildIndex(this.ultraButton7, 0);
            this.Controls.SetChildIndex(this.ultraButton8, 0);
            this.Controls.SetChildIndex(this.ultraButton9, 0);
            this.Controls.SetChildIndex(this.ultraTextEditor1, 0);
            this.Controls.SetChildIndex(this.ultraDateTimeEditor1, 0);
            this.Controls.SetChildIndex(this.ultraDateTimeEditor2, 0);
            this.Controls.SetChildIndex(this.ultraDateTimeEditor3, 0);
            this.Controls.SetChildIndex(this.xyComboxTree2, 0);
            this.Controls.SetChildIndex(this.xyComboxTree3, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
	#endregion Infragistics Source Cleanup (Region)
}
