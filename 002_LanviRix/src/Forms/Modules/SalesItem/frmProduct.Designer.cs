namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : LanviRix.Forms.Base.frmBaseSmall
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanviRix.Forms.Modules.SalesItem.frmProduct));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnGeneratorBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemovePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChangePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.ptAvatar = new System.Windows.Forms.PictureBox();
            this.chkMove = new DevExpress.XtraEditors.CheckEdit();
            this.gcSubItems = new LanviRix.Helpers.MyGridControl();
            this.gridSubItems = new LanviRix.Helpers.MyGridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSubItem = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnRemoveQty = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddQty = new DevExpress.XtraEditors.SimpleButton();
            this.chkCopyBG = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnBoxCategory = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBox = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutCategory = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutService = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnTable = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnit = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.sbtnRemoveItem = new DevExpress.XtraEditors.SimpleButton();
            this.numTax = new DevExpress.XtraEditors.TextEdit();
            this.colorFore = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBackground = new DevExpress.XtraEditors.ColorPickEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numPricePC = new DevExpress.XtraEditors.TextEdit();
            this.numPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.txtCategory = new DevExpress.XtraEditors.TextEdit();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveCategory = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCatNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCatPrev = new DevExpress.XtraEditors.SimpleButton();
            this.txtQualtity = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyBG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualtity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbtnGeneratorBarcode);
            this.layoutControl1.Controls.Add(this.sbtnRemovePhoto);
            this.layoutControl1.Controls.Add(this.sbtnChangePhoto);
            this.layoutControl1.Controls.Add(this.ptAvatar);
            this.layoutControl1.Controls.Add(this.chkMove);
            this.layoutControl1.Controls.Add(this.gcSubItems);
            this.layoutControl1.Controls.Add(this.chkSubItem);
            this.layoutControl1.Controls.Add(this.sbtnRemoveQty);
            this.layoutControl1.Controls.Add(this.sbtnAddQty);
            this.layoutControl1.Controls.Add(this.chkCopyBG);
            this.layoutControl1.Controls.Add(this.sbtnBoxCategory);
            this.layoutControl1.Controls.Add(this.sbtnExport);
            this.layoutControl1.Controls.Add(this.sbtnImport);
            this.layoutControl1.Controls.Add(this.sbtnBox);
            this.layoutControl1.Controls.Add(this.tableLayoutCategory);
            this.layoutControl1.Controls.Add(this.tableLayoutService);
            this.layoutControl1.Controls.Add(this.sbtnTable);
            this.layoutControl1.Controls.Add(this.txtUnit);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.label11);
            this.layoutControl1.Controls.Add(this.sbtnRemoveItem);
            this.layoutControl1.Controls.Add(this.numTax);
            this.layoutControl1.Controls.Add(this.colorFore);
            this.layoutControl1.Controls.Add(this.colorBackground);
            this.layoutControl1.Controls.Add(this.label10);
            this.layoutControl1.Controls.Add(this.label9);
            this.layoutControl1.Controls.Add(this.numPricePC);
            this.layoutControl1.Controls.Add(this.numPrice);
            this.layoutControl1.Controls.Add(this.txtItemName);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Controls.Add(this.sbtnSave);
            this.layoutControl1.Controls.Add(this.sbtnRemoveCategory);
            this.layoutControl1.Controls.Add(this.sbtnNext);
            this.layoutControl1.Controls.Add(this.sbtnPrev);
            this.layoutControl1.Controls.Add(this.sbtnCatNext);
            this.layoutControl1.Controls.Add(this.sbtnCatPrev);
            this.layoutControl1.Controls.Add(this.txtQualtity);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(62, 174, 489, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // sbtnGeneratorBarcode
            // 
            this.sbtnGeneratorBarcode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnGeneratorBarcode.Appearance.Font")));
            this.sbtnGeneratorBarcode.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnGeneratorBarcode, "sbtnGeneratorBarcode");
            this.sbtnGeneratorBarcode.Name = "sbtnGeneratorBarcode";
            this.sbtnGeneratorBarcode.StyleController = this.layoutControl1;
            this.sbtnGeneratorBarcode.Click += new System.EventHandler(this.sbtnGeneratorBarcode_Click);
            // 
            // sbtnRemovePhoto
            // 
            this.sbtnRemovePhoto.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemovePhoto.Appearance.ForeColor")));
            this.sbtnRemovePhoto.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemovePhoto, "sbtnRemovePhoto");
            this.sbtnRemovePhoto.Name = "sbtnRemovePhoto";
            this.sbtnRemovePhoto.StyleController = this.layoutControl1;
            this.sbtnRemovePhoto.Click += new System.EventHandler(this.sbtnRemovePhoto_Click);
            // 
            // sbtnChangePhoto
            // 
            resources.ApplyResources(this.sbtnChangePhoto, "sbtnChangePhoto");
            this.sbtnChangePhoto.Name = "sbtnChangePhoto";
            this.sbtnChangePhoto.StyleController = this.layoutControl1;
            this.sbtnChangePhoto.Click += new System.EventHandler(this.sbtnChangePhoto_Click);
            // 
            // ptAvatar
            // 
            this.ptAvatar.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.ptAvatar, "ptAvatar");
            this.ptAvatar.Name = "ptAvatar";
            this.ptAvatar.TabStop = false;
            // 
            // chkMove
            // 
            resources.ApplyResources(this.chkMove, "chkMove");
            this.chkMove.Name = "chkMove";
            this.chkMove.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMove.Properties.Appearance.Font")));
            this.chkMove.Properties.Appearance.Options.UseFont = true;
            this.chkMove.Properties.Caption = resources.GetString("chkMove.Properties.Caption");
            this.chkMove.StyleController = this.layoutControl1;
            this.chkMove.CheckedChanged += new System.EventHandler(this.chkMove_CheckedChanged);
            // 
            // gcSubItems
            // 
            resources.ApplyResources(this.gcSubItems, "gcSubItems");
            this.gcSubItems.MainView = this.gridSubItems;
            this.gcSubItems.Name = "gcSubItems";
            this.gcSubItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSubItems});
            // 
            // gridSubItems
            // 
            this.gridSubItems.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridSubItems.Appearance.HeaderPanel.Font")));
            this.gridSubItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridSubItems.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridSubItems.Appearance.Row.Font")));
            this.gridSubItems.Appearance.Row.Options.UseFont = true;
            this.gridSubItems.ColumnPanelRowHeight = 30;
            this.gridSubItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn3});
            this.gridSubItems.GridControl = this.gcSubItems;
            this.gridSubItems.GroupCount = 1;
            this.gridSubItems.GroupRowHeight = 30;
            this.gridSubItems.Name = "gridSubItems";
            this.gridSubItems.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridSubItems.OptionsSelection.CheckBoxSelectorColumnWidth = 60;
            this.gridSubItems.OptionsSelection.MultiSelect = true;
            this.gridSubItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridSubItems.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridSubItems.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridSubItems.OptionsView.ShowGroupPanel = false;
            this.gridSubItems.RowHeight = 30;
            this.gridSubItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Category";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "c";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "Price";
            this.gridColumn3.MaxWidth = 80;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            // 
            // chkSubItem
            // 
            resources.ApplyResources(this.chkSubItem, "chkSubItem");
            this.chkSubItem.Name = "chkSubItem";
            this.chkSubItem.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSubItem.Properties.Appearance.Font")));
            this.chkSubItem.Properties.Appearance.Options.UseFont = true;
            this.chkSubItem.Properties.AutoHeight = ((bool)(resources.GetObject("chkSubItem.Properties.AutoHeight")));
            this.chkSubItem.Properties.Caption = resources.GetString("chkSubItem.Properties.Caption");
            this.chkSubItem.StyleController = this.layoutControl1;
            this.chkSubItem.CheckedChanged += new System.EventHandler(this.chkSubItem_CheckedChanged);
            // 
            // sbtnRemoveQty
            // 
            this.sbtnRemoveQty.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveQty.Appearance.Font")));
            this.sbtnRemoveQty.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRemoveQty, "sbtnRemoveQty");
            this.sbtnRemoveQty.Name = "sbtnRemoveQty";
            this.sbtnRemoveQty.StyleController = this.layoutControl1;
            this.sbtnRemoveQty.Click += new System.EventHandler(this.sbtnRemoveQty_Click);
            // 
            // sbtnAddQty
            // 
            this.sbtnAddQty.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddQty.Appearance.Font")));
            this.sbtnAddQty.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddQty, "sbtnAddQty");
            this.sbtnAddQty.Name = "sbtnAddQty";
            this.sbtnAddQty.StyleController = this.layoutControl1;
            this.sbtnAddQty.Click += new System.EventHandler(this.sbtnAddQty_Click);
            // 
            // chkCopyBG
            // 
            resources.ApplyResources(this.chkCopyBG, "chkCopyBG");
            this.chkCopyBG.Name = "chkCopyBG";
            this.chkCopyBG.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkCopyBG.Properties.Appearance.Font")));
            this.chkCopyBG.Properties.Appearance.Options.UseFont = true;
            this.chkCopyBG.Properties.AutoHeight = ((bool)(resources.GetObject("chkCopyBG.Properties.AutoHeight")));
            this.chkCopyBG.Properties.Caption = resources.GetString("chkCopyBG.Properties.Caption");
            this.chkCopyBG.StyleController = this.layoutControl1;
            // 
            // sbtnBoxCategory
            // 
            this.sbtnBoxCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.BackColor")));
            this.sbtnBoxCategory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.BackColor2")));
            this.sbtnBoxCategory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBoxCategory.Appearance.Font")));
            this.sbtnBoxCategory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnBoxCategory.Appearance.ForeColor")));
            this.sbtnBoxCategory.Appearance.Options.UseBackColor = true;
            this.sbtnBoxCategory.Appearance.Options.UseFont = true;
            this.sbtnBoxCategory.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnBoxCategory, "sbtnBoxCategory");
            this.sbtnBoxCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnBoxCategory.Name = "sbtnBoxCategory";
            this.sbtnBoxCategory.StyleController = this.layoutControl1;
            this.sbtnBoxCategory.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // sbtnExport
            // 
            this.sbtnExport.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.BackColor")));
            this.sbtnExport.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.BackColor2")));
            this.sbtnExport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExport.Appearance.Font")));
            this.sbtnExport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExport.Appearance.ForeColor")));
            this.sbtnExport.Appearance.Options.UseBackColor = true;
            this.sbtnExport.Appearance.Options.UseFont = true;
            this.sbtnExport.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExport, "sbtnExport");
            this.sbtnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.StyleController = this.layoutControl1;
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // sbtnImport
            // 
            this.sbtnImport.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.BackColor")));
            this.sbtnImport.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.BackColor2")));
            this.sbtnImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnImport.Appearance.Font")));
            this.sbtnImport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnImport.Appearance.ForeColor")));
            this.sbtnImport.Appearance.Options.UseBackColor = true;
            this.sbtnImport.Appearance.Options.UseFont = true;
            this.sbtnImport.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnImport, "sbtnImport");
            this.sbtnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnImport.Name = "sbtnImport";
            this.sbtnImport.StyleController = this.layoutControl1;
            this.sbtnImport.Click += new System.EventHandler(this.sbtnImport_Click);
            // 
            // sbtnBox
            // 
            this.sbtnBox.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.BackColor")));
            this.sbtnBox.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.BackColor2")));
            this.sbtnBox.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBox.Appearance.Font")));
            this.sbtnBox.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnBox.Appearance.ForeColor")));
            this.sbtnBox.Appearance.Options.UseBackColor = true;
            this.sbtnBox.Appearance.Options.UseFont = true;
            this.sbtnBox.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnBox, "sbtnBox");
            this.sbtnBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnBox.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnBox.Name = "sbtnBox";
            this.sbtnBox.StyleController = this.layoutControl1;
            this.sbtnBox.Click += new System.EventHandler(this.sbtnBox_Click);
            // 
            // tableLayoutCategory
            // 
            this.tableLayoutCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutCategory, "tableLayoutCategory");
            this.tableLayoutCategory.Name = "tableLayoutCategory";
            this.tableLayoutCategory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableLayoutCategory_MouseClick);
            // 
            // tableLayoutService
            // 
            this.tableLayoutService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutService, "tableLayoutService");
            this.tableLayoutService.Name = "tableLayoutService";
            this.tableLayoutService.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tableLayoutService_MouseClick);
            // 
            // sbtnTable
            // 
            this.sbtnTable.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.BackColor")));
            this.sbtnTable.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.BackColor2")));
            this.sbtnTable.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTable.Appearance.Font")));
            this.sbtnTable.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnTable.Appearance.ForeColor")));
            this.sbtnTable.Appearance.Options.UseBackColor = true;
            this.sbtnTable.Appearance.Options.UseFont = true;
            this.sbtnTable.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnTable, "sbtnTable");
            this.sbtnTable.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTable.Name = "sbtnTable";
            this.sbtnTable.StyleController = this.layoutControl1;
            this.sbtnTable.Click += new System.EventHandler(this.sbtnTable_Click);
            // 
            // txtUnit
            // 
            resources.ApplyResources(this.txtUnit, "txtUnit");
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtUnit.Properties.Appearance.Font")));
            this.txtUnit.Properties.Appearance.Options.UseFont = true;
            this.txtUnit.StyleController = this.layoutControl1;
            this.txtUnit.Click += new System.EventHandler(this.txtUnit_Click);
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCode.Properties.Appearance.Font")));
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.Click += new System.EventHandler(this.txtCode_Click);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // sbtnRemoveItem
            // 
            this.sbtnRemoveItem.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveItem.Appearance.BackColor")));
            this.sbtnRemoveItem.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveItem.Appearance.BackColor2")));
            this.sbtnRemoveItem.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveItem.Appearance.Font")));
            this.sbtnRemoveItem.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveItem.Appearance.ForeColor")));
            this.sbtnRemoveItem.Appearance.Options.UseBackColor = true;
            this.sbtnRemoveItem.Appearance.Options.UseFont = true;
            this.sbtnRemoveItem.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemoveItem, "sbtnRemoveItem");
            this.sbtnRemoveItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnRemoveItem.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnRemoveItem.Name = "sbtnRemoveItem";
            this.sbtnRemoveItem.StyleController = this.layoutControl1;
            this.sbtnRemoveItem.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // numTax
            // 
            resources.ApplyResources(this.numTax, "numTax");
            this.numTax.Name = "numTax";
            this.numTax.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numTax.Properties.Appearance.Font")));
            this.numTax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numTax.Properties.Appearance.ForeColor")));
            this.numTax.Properties.Appearance.Options.UseFont = true;
            this.numTax.Properties.Appearance.Options.UseForeColor = true;
            this.numTax.Properties.Appearance.Options.UseTextOptions = true;
            this.numTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numTax.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numTax.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numTax.Properties.AppearanceReadOnly.BackColor")));
            this.numTax.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numTax.Properties.AppearanceReadOnly.Font")));
            this.numTax.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numTax.Properties.AppearanceReadOnly.ForeColor")));
            this.numTax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numTax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numTax.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numTax.Properties.ReadOnly = true;
            this.numTax.StyleController = this.layoutControl1;
            this.numTax.Click += new System.EventHandler(this.sbtnKBTax_Click);
            // 
            // colorFore
            // 
            resources.ApplyResources(this.colorFore, "colorFore");
            this.colorFore.Name = "colorFore";
            this.colorFore.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorFore.Properties.Appearance.Font")));
            this.colorFore.Properties.Appearance.Options.UseFont = true;
            this.colorFore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorFore.Properties.Buttons"))))})
            ;
            this.colorFore.Properties.ShowSystemColors = false;
            this.colorFore.Properties.ShowWebColors = false;
            this.colorFore.StyleController = this.layoutControl1;
            // 
            // colorBackground
            // 
            resources.ApplyResources(this.colorBackground, "colorBackground");
            this.colorBackground.Name = "colorBackground";
            this.colorBackground.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("colorBackground.Properties.Appearance.Font")));
            this.colorBackground.Properties.Appearance.Options.UseFont = true;
            this.colorBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorBackground.Properties.Buttons"))))})
            ;
            this.colorBackground.Properties.ShowSystemColors = false;
            this.colorBackground.Properties.ShowWebColors = false;
            this.colorBackground.StyleController = this.layoutControl1;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // numPricePC
            // 
            resources.ApplyResources(this.numPricePC, "numPricePC");
            this.numPricePC.Name = "numPricePC";
            this.numPricePC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numPricePC.Properties.Appearance.Font")));
            this.numPricePC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.Appearance.ForeColor")));
            this.numPricePC.Properties.Appearance.Options.UseFont = true;
            this.numPricePC.Properties.Appearance.Options.UseForeColor = true;
            this.numPricePC.Properties.Appearance.Options.UseTextOptions = true;
            this.numPricePC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numPricePC.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numPricePC.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.BackColor")));
            this.numPricePC.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.Font")));
            this.numPricePC.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPricePC.Properties.AppearanceReadOnly.ForeColor")));
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numPricePC.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numPricePC.StyleController = this.layoutControl1;
            this.numPricePC.Click += new System.EventHandler(this.sbtnKBPC_Click);
            this.numPricePC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // numPrice
            // 
            resources.ApplyResources(this.numPrice, "numPrice");
            this.numPrice.Name = "numPrice";
            this.numPrice.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numPrice.Properties.Appearance.Font")));
            this.numPrice.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.Appearance.ForeColor")));
            this.numPrice.Properties.Appearance.Options.UseFont = true;
            this.numPrice.Properties.Appearance.Options.UseForeColor = true;
            this.numPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.numPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.numPrice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.BackColor")));
            this.numPrice.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.Font")));
            this.numPrice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("numPrice.Properties.AppearanceReadOnly.ForeColor")));
            this.numPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.numPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.numPrice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.numPrice.StyleController = this.layoutControl1;
            this.numPrice.EditValueChanged += new System.EventHandler(this.numPrice_EditValueChanged);
            this.numPrice.Click += new System.EventHandler(this.sbtnKBPrice_Click);
            this.numPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // txtItemName
            // 
            resources.ApplyResources(this.txtItemName, "txtItemName");
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtItemName.Properties.Appearance.Font")));
            this.txtItemName.Properties.Appearance.Options.UseFont = true;
            this.txtItemName.StyleController = this.layoutControl1;
            this.txtItemName.Click += new System.EventHandler(this.sbtnKBName_Click);
            // 
            // txtCategory
            // 
            resources.ApplyResources(this.txtCategory, "txtCategory");
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCategory.Properties.Appearance.Font")));
            this.txtCategory.Properties.Appearance.Options.UseFont = true;
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TextChanged += new System.EventHandler(this.txtCategory_TextChanged);
            this.txtCategory.Click += new System.EventHandler(this.sbtnKBCategory_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnSave
            // 
            this.sbtnSave.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor")));
            this.sbtnSave.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.BackColor2")));
            this.sbtnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSave.Appearance.Font")));
            this.sbtnSave.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSave.Appearance.ForeColor")));
            this.sbtnSave.Appearance.Options.UseBackColor = true;
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSave, "sbtnSave");
            this.sbtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.StyleController = this.layoutControl1;
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnRemoveCategory
            // 
            this.sbtnRemoveCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.BackColor")));
            this.sbtnRemoveCategory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.BackColor2")));
            this.sbtnRemoveCategory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveCategory.Appearance.Font")));
            this.sbtnRemoveCategory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnRemoveCategory.Appearance.ForeColor")));
            this.sbtnRemoveCategory.Appearance.Options.UseBackColor = true;
            this.sbtnRemoveCategory.Appearance.Options.UseFont = true;
            this.sbtnRemoveCategory.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnRemoveCategory, "sbtnRemoveCategory");
            this.sbtnRemoveCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnRemoveCategory.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnRemoveCategory.Name = "sbtnRemoveCategory";
            this.sbtnRemoveCategory.StyleController = this.layoutControl1;
            this.sbtnRemoveCategory.Click += new System.EventHandler(this.sbtnRemoveCategory_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnNext, "sbtnNext");
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.StyleController = this.layoutControl1;
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnPrev
            // 
            this.sbtnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnPrev, "sbtnPrev");
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.StyleController = this.layoutControl1;
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnCatNext
            // 
            resources.ApplyResources(this.sbtnCatNext, "sbtnCatNext");
            this.sbtnCatNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnCatNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCatNext.Name = "sbtnCatNext";
            this.sbtnCatNext.StyleController = this.layoutControl1;
            this.sbtnCatNext.Click += new System.EventHandler(this.sbtnCatNext_Click);
            // 
            // sbtnCatPrev
            // 
            resources.ApplyResources(this.sbtnCatPrev, "sbtnCatPrev");
            this.sbtnCatPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnCatPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCatPrev.Name = "sbtnCatPrev";
            this.sbtnCatPrev.StyleController = this.layoutControl1;
            this.sbtnCatPrev.Click += new System.EventHandler(this.sbtnCatPrev_Click);
            // 
            // txtQualtity
            // 
            resources.ApplyResources(this.txtQualtity, "txtQualtity");
            this.txtQualtity.Name = "txtQualtity";
            this.txtQualtity.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtQualtity.Properties.Appearance.Font")));
            this.txtQualtity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtQualtity.Properties.Appearance.ForeColor")));
            this.txtQualtity.Properties.Appearance.Options.UseFont = true;
            this.txtQualtity.Properties.Appearance.Options.UseForeColor = true;
            this.txtQualtity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQualtity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtQualtity.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtQualtity.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtQualtity.Properties.AppearanceReadOnly.BackColor")));
            this.txtQualtity.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtQualtity.Properties.AppearanceReadOnly.Font")));
            this.txtQualtity.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtQualtity.Properties.AppearanceReadOnly.ForeColor")));
            this.txtQualtity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtQualtity.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtQualtity.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtQualtity.Properties.ReadOnly = true;
            this.txtQualtity.StyleController = this.layoutControl1;
            this.txtQualtity.Click += new System.EventHandler(this.txtQualtity_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.emptySpaceItem7,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem12,
            this.layoutControlItemTax,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.emptySpaceItem10,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem21,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem23,
            this.layoutControlItem2,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItemExport,
            this.layoutControlItemImport,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.emptySpaceItem4,
            this.layoutControlItem32});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1393, 846);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem20.AppearanceItemCaption.Font")));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.numPricePC;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.label9;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(189, 29);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.label10;
            this.layoutControlItem61.Location = new System.Drawing.Point(199, 398);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(183, 29);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.colorBackground;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 427);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(189, 44);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.colorFore;
            this.layoutControlItem63.Location = new System.Drawing.Point(199, 427);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(183, 44);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(189, 398);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 73);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem17.AppearanceItemCaption.Font")));
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtCategory;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Font")));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtItemName;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Font")));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.numPrice;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.label11;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.label1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItemTax
            // 
            this.layoutControlItemTax.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemTax.AppearanceItemCaption.Font")));
            this.layoutControlItemTax.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTax.Control = this.numTax;
            this.layoutControlItemTax.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItemTax.Name = "layoutControlItemTax";
            this.layoutControlItemTax.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItemTax, "layoutControlItemTax");
            this.layoutControlItemTax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTax.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItemTax.TextToControlDistance = 5;
            this.layoutControlItemTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbtnCatPrev;
            this.layoutControlItem1.Location = new System.Drawing.Point(1299, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(74, 71);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(804, 762);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(29, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnRemoveCategory;
            this.layoutControlItem9.Location = new System.Drawing.Point(134, 762);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(382, 0);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(20, 762);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnNext;
            this.layoutControlItem4.Location = new System.Drawing.Point(1299, 762);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 64);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnPrev;
            this.layoutControlItem3.Location = new System.Drawing.Point(1225, 762);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 64);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbtnRemoveItem;
            this.layoutControlItem21.Image = global::LanviRix.Properties.Resources.dialog_cancel;
            this.layoutControlItem21.Location = new System.Drawing.Point(268, 762);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.Font")));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.txtQualtity;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(382, 34);
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.Font")));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.txtCode;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem16.AppearanceItemCaption.Font")));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtUnit;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(382, 34);
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(65, 16);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.sbtnTable;
            this.layoutControlItem23.Location = new System.Drawing.Point(402, 762);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnCatNext;
            this.layoutControlItem2.Location = new System.Drawing.Point(1299, 71);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 71);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.tableLayoutService;
            this.layoutControlItem25.Location = new System.Drawing.Point(402, 142);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(971, 620);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.tableLayoutCategory;
            this.layoutControlItem26.Location = new System.Drawing.Point(402, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(897, 142);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnBox;
            this.layoutControlItem5.Location = new System.Drawing.Point(967, 762);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbtnClose;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 762);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbtnSave;
            this.layoutControlItem10.Location = new System.Drawing.Point(833, 762);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.sbtnExport;
            this.layoutControlItemExport.Location = new System.Drawing.Point(670, 762);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItemExport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExport.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            this.layoutControlItemImport.Control = this.sbtnImport;
            this.layoutControlItemImport.Location = new System.Drawing.Point(536, 762);
            this.layoutControlItemImport.Name = "layoutControlItemImport";
            this.layoutControlItemImport.Size = new System.Drawing.Size(134, 64);
            this.layoutControlItemImport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImport.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnBoxCategory;
            this.layoutControlItem8.Location = new System.Drawing.Point(1101, 762);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(124, 64);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkCopyBG;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 45);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(270, 45);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(382, 45);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbtnAddQty;
            this.layoutControlItem6.Location = new System.Drawing.Point(73, 320);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(153, 44);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnRemoveQty;
            this.layoutControlItem7.Location = new System.Drawing.Point(226, 320);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(156, 44);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 320);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(73, 44);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(73, 34);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.chkSubItem;
            this.layoutControlItem24.Location = new System.Drawing.Point(73, 58);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(78, 34);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(126, 34);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem27.AppearanceItemCaption.Font")));
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.gcSubItems;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 617);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(382, 145);
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(58, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkMove;
            this.layoutControlItem28.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ptAvatar;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 516);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 101);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(165, 101);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(206, 101);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.sbtnChangePhoto;
            this.layoutControlItem30.Location = new System.Drawing.Point(206, 516);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(176, 39);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.sbtnRemovePhoto;
            this.layoutControlItem31.Location = new System.Drawing.Point(206, 555);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(176, 39);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(206, 594);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(176, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.sbtnGeneratorBarcode;
            this.layoutControlItem32.Location = new System.Drawing.Point(199, 58);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(183, 34);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem66.AppearanceItemCaption.Font")));
            this.layoutControlItem66.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem66.Location = new System.Drawing.Point(610, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(174, 319);
            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.TextSize = new System.Drawing.Size(59, 18);
            // 
            // frmProduct
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmProduct";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmList_Load);
            this.ResizeEnd += new System.EventHandler(this.frmList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyBG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualtity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
