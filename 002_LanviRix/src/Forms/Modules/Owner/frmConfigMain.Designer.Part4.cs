using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Modules.Owner {
    partial class frmConfigMain {
        private void InitializeComponentPart4()        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigMain));
            DevExpress.Utils.SerializableAppearanceObject buttonsFace = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject buttonsFace1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.timeCloseMon.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeCloseMon.Properties.Appearance.Font")));
            this.timeCloseMon.Properties.Appearance.Options.UseFont = true;
            this.timeCloseMon.Properties.Appearance.Options.UseTextOptions = true;
            this.timeCloseMon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeCloseMon.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeCloseMon.Properties.AutoHeight = ((bool)(resources.GetObject("timeCloseMon.Properties.AutoHeight")));
            this.timeCloseMon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeCloseMon.Properties.Buttons"))), resources.GetString("timeCloseMon.Properties.Buttons1"), ((int)(resources.GetObject("timeCloseMon.Properties.Buttons2"))), ((bool)(resources.GetObject("timeCloseMon.Properties.Buttons3"))), ((bool)(resources.GetObject("timeCloseMon.Properties.Buttons4"))), ((bool)(resources.GetObject("timeCloseMon.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeCloseMon.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeCloseMon.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonsFace, resources.GetString("timeCloseMon.Properties.Buttons8"), resources.GetObject("timeCloseMon.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeCloseMon.Properties.Buttons10"))), ((bool)(resources.GetObject("timeCloseMon.Properties.Buttons11"))))});
            this.timeCloseMon.Properties.Mask.EditMask = resources.GetString("timeCloseMon.Properties.Mask.EditMask");
            this.timeCloseMon.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCloseMon.Properties.TouchUIMinuteIncrement = 5;
            this.timeCloseMon.Properties.TouchUISecondIncrement = 60;
            this.timeCloseMon.StyleController = this.layoutControl1;
            resources.ApplyResources(this.timeAppClose, "timeAppClose");
            this.timeAppClose.Name = "timeAppClose";
            this.timeAppClose.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.timeAppClose.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("timeAppClose.Properties.Appearance.Font")));
            this.timeAppClose.Properties.Appearance.Options.UseFont = true;
            this.timeAppClose.Properties.Appearance.Options.UseTextOptions = true;
            this.timeAppClose.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeAppClose.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timeAppClose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeAppClose.Properties.Buttons"))), resources.GetString("timeAppClose.Properties.Buttons1"), ((int)(resources.GetObject("timeAppClose.Properties.Buttons2"))), ((bool)(resources.GetObject("timeAppClose.Properties.Buttons3"))), ((bool)(resources.GetObject("timeAppClose.Properties.Buttons4"))), ((bool)(resources.GetObject("timeAppClose.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("timeAppClose.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("timeAppClose.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonsFace1, resources.GetString("timeAppClose.Properties.Buttons8"), resources.GetObject("timeAppClose.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("timeAppClose.Properties.Buttons10"))), ((bool)(resources.GetObject("timeAppClose.Properties.Buttons11"))))});
            this.timeAppClose.Properties.Mask.EditMask = resources.GetString("timeAppClose.Properties.Mask.EditMask");
            this.timeAppClose.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeAppClose.Properties.TouchUISecondIncrement = 60;
            this.timeAppClose.StyleController = this.layoutControl1;
            resources.ApplyResources(this.txtGridCatRow, "txtGridCatRow");
            this.txtGridCatRow.Name = "txtGridCatRow";
            this.txtGridCatRow.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCatRow.Properties.Appearance.Font")));
            this.txtGridCatRow.Properties.Appearance.Options.UseFont = true;
            this.txtGridCatRow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridCatRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridCatRow.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridCatRow.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtGridCatRow.Properties.AppearanceReadOnly.BackColor")));
            this.txtGridCatRow.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCatRow.Properties.AppearanceReadOnly.Font")));
            this.txtGridCatRow.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridCatRow.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridCatRow.Properties.AutoHeight = ((bool)(resources.GetObject("txtGridCatRow.Properties.AutoHeight")));
            this.txtGridCatRow.Properties.ReadOnly = true;
            this.txtGridCatRow.StyleController = this.layoutControl1;
            this.txtGridCatRow.Tag = "Row value";
            this.txtGridCatRow.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // txtGridCatCol
            // 
            resources.ApplyResources(this.txtGridCatCol, "txtGridCatCol");
            this.txtGridCatCol.Name = "txtGridCatCol";
            this.txtGridCatCol.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCatCol.Properties.Appearance.Font")));
            this.txtGridCatCol.Properties.Appearance.Options.UseFont = true;
            this.txtGridCatCol.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGridCatCol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGridCatCol.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtGridCatCol.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtGridCatCol.Properties.AppearanceReadOnly.BackColor")));
            this.txtGridCatCol.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCatCol.Properties.AppearanceReadOnly.Font")));
            this.txtGridCatCol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGridCatCol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtGridCatCol.Properties.AutoHeight = ((bool)(resources.GetObject("txtGridCatCol.Properties.AutoHeight")));
            this.txtGridCatCol.Properties.ReadOnly = true;
            this.txtGridCatCol.StyleController = this.layoutControl1;
            this.txtGridCatCol.Tag = "column value";
            this.txtGridCatCol.Click += new System.EventHandler(this.popupKBNumPad);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup16,
            this.layoutControlGroup13,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup23,
            this.layoutControlItem109,
            this.layoutControlGroup21,
            this.layoutControlGroup28,
            this.layoutControlGroup10,
            this.layoutControlGroup19,
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.layoutControlGroup29,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlGroup4,
            this.layoutControlGroup18,
            this.layoutControlGroup9,
            this.layoutControlGroup8,
            this.layoutControlGroup27,
            this.layoutControlGroup26,
            this.layoutControlItem143,
            this.layoutControlItem108});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1024, 768);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup16.AppearanceGroup.Font")));
            this.layoutControlGroup16.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup16.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup16.AppearanceItemCaption.Font")));
            this.layoutControlGroup16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem144});
            this.layoutControlGroup16.Location = new System.Drawing.Point(606, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup16.Size = new System.Drawing.Size(280, 129);
            resources.ApplyResources(this.layoutControlGroup16, "layoutControlGroup16");
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem45.AppearanceItemCaption.Font")));
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.txtPriceVirtual;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(169, 36);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(272, 36);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(70, 16);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem46.AppearanceItemCaption.Font")));
            this.layoutControlItem46.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.txtProductTax;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(129, 36);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(272, 36);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 16);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.lblDeviceID;
            this.layoutControlItem144.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem144.MinSize = new System.Drawing.Size(51, 17);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(272, 28);
            this.layoutControlItem144.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem144.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem144.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup10.AppearanceGroup.Font")));
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup10.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup10.AppearanceItemCaption.Font")));
            this.layoutControlGroup10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem6});
            this.layoutControlGroup10.Location = new System.Drawing.Point(689, 129);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup10.Size = new System.Drawing.Size(197, 131);
            resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem23.AppearanceItemCaption.Font")));
            this.layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem23.Control = this.txtOwnerPassword;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(134, 36);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(189, 36);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkRequiredLogin;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(111, 30);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(189, 30);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem6.AppearanceItemCaption.Font")));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtSystemName;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(114, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(189, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup13.AppearanceGroup.Font")));
            this.layoutControlGroup13.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup13.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup13.AppearanceItemCaption.Font")));
            this.layoutControlGroup13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem40,
            this.layoutControlItem48,
            this.layoutControlItem53,
            this.layoutControlItem29});
            this.layoutControlGroup13.Location = new System.Drawing.Point(213, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup13.Size = new System.Drawing.Size(393, 129);
            resources.ApplyResources(this.layoutControlGroup13, "layoutControlGroup13");
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Font")));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.timeZoneID;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(295, 34);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.sbtnChangeStore;
            this.layoutControlItem40.Location = new System.Drawing.Point(295, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(90, 50);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.sbtnCheckLisence;
            this.layoutControlItem48.Location = new System.Drawing.Point(295, 50);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(90, 50);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(90, 50);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem53.AppearanceItemCaption.Font")));
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.Control = this.timeLogOut;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(295, 32);
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem29.AppearanceItemCaption.Font")));
            this.layoutControlItem29.AppearanceItemCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("layoutControlItem29.AppearanceItemCaption.ForeColor")));
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem29.Control = this.txtLisenceNumber;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(295, 34);
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(100, 16);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup11.AppearanceGroup.Font")));
            this.layoutControlGroup11.AppearanceGroup.ForeColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup11.AppearanceGroup.ForeColor")));
            this.layoutControlGroup11.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup11.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup11.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup11.AppearanceItemCaption.Font")));
            this.layoutControlGroup11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem8,
            this.layoutControlItem55,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem62,
            this.layoutControlItem9});
            this.layoutControlGroup11.Location = new System.Drawing.Point(330, 129);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(359, 161);
            resources.ApplyResources(this.layoutControlGroup11, "layoutControlGroup11");
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem24.AppearanceItemCaption.Font")));
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.BestFitWeight = 80;
            this.layoutControlItem24.Control = this.txtPrinterReceipt;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(235, 34);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.Font")));
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.txtPrinterReport;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(235, 34);
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.sbtnSetPrintReceipt;
            this.layoutControlItem26.Location = new System.Drawing.Point(235, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(39, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(39, 1);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(39, 34);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.sbtnSetPrintReport;
            this.layoutControlItem27.Location = new System.Drawing.Point(235, 34);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(39, 34);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.Font")));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtCasdDrawerDevice;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(235, 34);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 0);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.sbtnDrawerEnable;
            this.layoutControlItem55.Location = new System.Drawing.Point(235, 68);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(59, 34);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.chkRecriptDisable;
            this.layoutControlItem59.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(79, 0);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(79, 34);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.chkReportDisable;
            this.layoutControlItem60.Location = new System.Drawing.Point(274, 34);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(79, 34);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cboCodeControlsCash;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(353, 32);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnTestOpenDrawer;
            this.layoutControlItem9.Location = new System.Drawing.Point(294, 68);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(59, 34);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceGroup.Font")));
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem71,
            this.layoutControlItem75,
            this.layoutControlItem121,
            this.layoutControlItem128,
            this.layoutControlItem129,
            this.layoutControlItem130});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(213, 328);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.radMain1;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(1, 55);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(205, 55);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.chkMainOnlyClockIn;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(205, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.radMain2;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem121.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem121.MinSize = new System.Drawing.Size(1, 55);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(205, 55);
            this.layoutControlItem121.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.radMain3;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem128.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem128.MinSize = new System.Drawing.Size(1, 55);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(205, 55);
            this.layoutControlItem128.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.radMain4;
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem129.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem129.MinSize = new System.Drawing.Size(1, 55);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Size = new System.Drawing.Size(205, 55);
            this.layoutControlItem129.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem129.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem129.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.radMain5;
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem130.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem130.MinSize = new System.Drawing.Size(1, 55);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(205, 55);
            this.layoutControlItem130.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceGroup.Font")));
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceItemCaption.Font")));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(515, 290);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(174, 95);
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtTechRow;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.Font")));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtTechCol;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup18.AppearanceGroup.Font")));
            this.layoutControlGroup18.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup18.AppearanceItemCaption.Font")));
            this.layoutControlGroup18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem63});
            this.layoutControlGroup18.Location = new System.Drawing.Point(515, 385);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup18.Size = new System.Drawing.Size(174, 95);
            resources.ApplyResources(this.layoutControlGroup18, "layoutControlGroup18");
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem64.AppearanceItemCaption.Font")));
            this.layoutControlItem64.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem64.Control = this.txtGridCatCol;
            resources.ApplyResources(this.layoutControlItem64, "layoutControlItem64");
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem63.AppearanceItemCaption.Font")));
            this.layoutControlItem63.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem63.Control = this.txtGridCatRow;
            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup9.AppearanceGroup.Font")));
            this.layoutControlGroup9.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup9.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup9.AppearanceItemCaption.Font")));
            this.layoutControlGroup9.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem18});
            this.layoutControlGroup9.Location = new System.Drawing.Point(515, 480);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(174, 95);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Font")));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtGridSaleItemRow;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Font")));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtGridSaleItemCol;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup5.AppearanceGroup.Font")));
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup5.AppearanceItemCaption.Font")));
        }
    }
}
