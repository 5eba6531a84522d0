namespace LanviRix.Forms.Modules.Owner
{
    partial class frmConfig
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            this.layoutControlItem63.TextSize = new System.Drawing.Size(55, 16);
            this.layoutControlItem63.TextToControlDistance = 5;
            this.layoutControlGroup9.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup9.AppearanceGroup.Font")));
            this.layoutControlGroup9.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup9.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup9.AppearanceItemCaption.Font")));
            this.layoutControlGroup9.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup9.Location = new System.Drawing.Point(1259, 305);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(155, 87);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Font")));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtGridSaleItemRow;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(149, 30);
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
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(149, 30);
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
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61});
            this.layoutControlGroup5.Location = new System.Drawing.Point(1414, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Size = new System.Drawing.Size(163, 65);
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem61.AppearanceItemCaption.Font")));
            this.layoutControlItem61.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem61.Control = this.timeAppClose;
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(155, 36);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(155, 36);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(155, 36);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup23.AppearanceGroup.Font")));
            this.layoutControlGroup23.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup23.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup23.AppearanceItemCaption.Font")));
            this.layoutControlGroup23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem82,
            this.layoutControlItem54,
            this.layoutControlItem83,
            this.layoutControlItem89,
            this.layoutControlItem90,
            this.layoutControlItem84,
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem85,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem86,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem87,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.layoutControlItem88,
            this.layoutControlItem99,
            this.layoutControlItem100});
            this.layoutControlGroup23.Location = new System.Drawing.Point(1414, 65);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup23.Size = new System.Drawing.Size(163, 743);
            resources.ApplyResources(this.layoutControlGroup23, "layoutControlGroup23");
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem52.AppearanceItemCaption.Font")));
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.Control = this.timeOpenMon;
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(155, 36);
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.chkOpenMon;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem82.MaxSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem82.MinSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem54.AppearanceItemCaption.Font")));
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.Control = this.timeCloseMon;
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(155, 36);
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.chkOpenTue;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem83.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem83.MinSize = new System.Drawing.Size(83, 30);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem83.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem89.AppearanceItemCaption.Font")));
            this.layoutControlItem89.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem89.Control = this.timeOpenTue;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem89, "layoutControlItem89");
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextToControlDistance = 0;
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem90.AppearanceItemCaption.Font")));
            this.layoutControlItem90.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem90.Control = this.timeCloseTue;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem90, "layoutControlItem90");
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextToControlDistance = 0;
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.chkOpenWed;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem84.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem84.MinSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem84.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem91.AppearanceItemCaption.Font")));
            this.layoutControlItem91.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem91.Control = this.timeOpenWed;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem91, "layoutControlItem91");
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem92.AppearanceItemCaption.Font")));
            this.layoutControlItem92.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem92.Control = this.timeCloseWed;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem92, "layoutControlItem92");
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextToControlDistance = 0;
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.chkOpenThur;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItem85.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem85.MinSize = new System.Drawing.Size(88, 30);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem85.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem93.AppearanceItemCaption.Font")));
            this.layoutControlItem93.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem93.Control = this.timeOpenThur;
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem93, "layoutControlItem93");
            this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextToControlDistance = 0;
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem94.AppearanceItemCaption.Font")));
            this.layoutControlItem94.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem94.Control = this.timeCloseThur;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem94, "layoutControlItem94");
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextToControlDistance = 0;
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.chkOpenFri;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem86.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem86.MinSize = new System.Drawing.Size(65, 30);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem95.AppearanceItemCaption.Font")));
            this.layoutControlItem95.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem95.Control = this.timeOpenFri;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 438);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem95, "layoutControlItem95");
            this.layoutControlItem95.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem96.AppearanceItemCaption.Font")));
            this.layoutControlItem96.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem96.Control = this.timeCloseFri;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem96, "layoutControlItem96");
            this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.chkOpenSat;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem87.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem87.MinSize = new System.Drawing.Size(84, 30);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem87.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem97.AppearanceItemCaption.Font")));
            this.layoutControlItem97.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem97.Control = this.timeOpenSat;
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 540);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem97, "layoutControlItem97");
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextToControlDistance = 0;
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem98.AppearanceItemCaption.Font")));
            this.layoutControlItem98.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem98.Control = this.timeCloseSat;
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 576);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem98, "layoutControlItem98");
            this.layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.chkOpenSun;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem88.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem88.MinSize = new System.Drawing.Size(74, 30);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(155, 30);
            this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem99.AppearanceItemCaption.Font")));
            this.layoutControlItem99.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem99.Control = this.timeOpenSun;
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 642);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem99, "layoutControlItem99");
            this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextToControlDistance = 0;
            this.layoutControlItem99.TextVisible = false;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem100.AppearanceItemCaption.Font")));
            this.layoutControlItem100.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem100.Control = this.timeCloseSun;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 678);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(155, 36);
            resources.ApplyResources(this.layoutControlItem100, "layoutControlItem100");
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextToControlDistance = 0;
            this.layoutControlItem100.TextVisible = false;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup19.AppearanceGroup.Font")));
            this.layoutControlGroup19.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 471);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup19.Size = new System.Drawing.Size(209, 541);
            resources.ApplyResources(this.layoutControlGroup19, "layoutControlGroup19");
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.gridRole;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(201, 512);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.simpleButton1;
            this.layoutControlItem108.Location = new System.Drawing.Point(1414, 908);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(163, 94);
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            this.layoutControlItem108.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.tableLayoutPanel7;
            this.layoutControlItem109.Location = new System.Drawing.Point(0, 1012);
            this.layoutControlItem109.MaxSize = new System.Drawing.Size(0, 63);
            this.layoutControlItem109.MinSize = new System.Drawing.Size(104, 63);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(1577, 63);
            this.layoutControlItem109.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup12.AppearanceGroup.Font")));
            this.layoutControlGroup12.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup12.AppearanceItemCaption.Font")));
            this.layoutControlGroup12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem132,
            this.layoutControlItem30,
            this.layoutControlItem133});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 353);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup12.Size = new System.Drawing.Size(209, 118);
            resources.ApplyResources(this.layoutControlGroup12, "layoutControlGroup12");
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.chkDisableKeyboard;
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem132.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem132.MinSize = new System.Drawing.Size(24, 29);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(201, 29);
            this.layoutControlItem132.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem132.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.radKeyboardNumber;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(201, 30);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.radKeyboard;
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem133.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem133.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(201, 30);
            this.layoutControlItem133.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            // 
            // layoutControlGroup29
            // 
            this.layoutControlGroup29.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup29.AppearanceGroup.Font")));
            this.layoutControlGroup29.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem136});
            this.layoutControlGroup29.Location = new System.Drawing.Point(1414, 808);
            this.layoutControlGroup29.Name = "layoutControlGroup29";
            this.layoutControlGroup29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup29.Size = new System.Drawing.Size(163, 61);
            resources.ApplyResources(this.layoutControlGroup29, "layoutControlGroup29");
            // 
            // layoutControlItem136
            // 
            this.layoutControlItem136.Control = this.cboSkinName;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(155, 32);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            // 
            // layoutControlItem143
            // 
            this.layoutControlItem143.Control = this.sbtnChangeButton;
            this.layoutControlItem143.Location = new System.Drawing.Point(1414, 869);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(163, 39);
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup21.AppearanceGroup.Font")));
            this.layoutControlGroup21.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup21, "layoutControlGroup21");
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem78,
            this.layoutControlItem77});
            this.layoutControlGroup21.Location = new System.Drawing.Point(1218, 801);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup21.Size = new System.Drawing.Size(196, 201);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem78.AppearanceItemCaption.Font")));
            this.layoutControlItem78.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem78.Control = this.mmeUrlAPI;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem78.MinSize = new System.Drawing.Size(14, 26);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(188, 111);
            this.layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem78, "layoutControlItem78");
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem78.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextToControlDistance = 0;
            this.layoutControlItem78.TextVisible = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.sbtnSyncData;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(151, 30);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(188, 61);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            // 
            // layoutControlGroup28
            // 
            this.layoutControlGroup28.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup28.AppearanceGroup.Font")));
            this.layoutControlGroup28.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem134,
            this.layoutControlItem135,
            this.layoutControlItem131});
            this.layoutControlGroup28.Location = new System.Drawing.Point(1004, 801);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup28.Size = new System.Drawing.Size(214, 146);
            resources.ApplyResources(this.layoutControlGroup28, "layoutControlGroup28");
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkTabCalendar;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.chkTabWaitingList;
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.chkTabTurnTechnician;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.chkShowNoteForCustomer;
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(204, 43);
            this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem131.TextVisible = false;
            // 
            // groupControlSortTurn
            // 
            this.groupControlSortTurn.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupControlSortTurn.AppearanceGroup.Font")));
            this.groupControlSortTurn.AppearanceGroup.Options.UseFont = true;
            this.groupControlSortTurn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.layoutControlItem122,
            this.layoutControlItemMinumum,
            this.layoutControlItem119,
            this.layoutControlItem120});
            this.groupControlSortTurn.Location = new System.Drawing.Point(209, 801);
            this.groupControlSortTurn.Name = "groupControlSortTurn";
            this.groupControlSortTurn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControlSortTurn.Size = new System.Drawing.Size(372, 201);
            resources.ApplyResources(this.groupControlSortTurn, "groupControlSortTurn");
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.radTurnDefault;
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem125.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem125.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem125.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.radTurnMoney;
            this.layoutControlItem126.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem126.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem126.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem126.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextVisible = false;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.radTurnComplete;
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem127.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem127.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem127.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.chkSortByDefault;
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem122.MaxSize = new System.Drawing.Size(139, 0);
            this.layoutControlItem122.MinSize = new System.Drawing.Size(139, 24);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(139, 86);
            this.layoutControlItem122.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            // 
            // layoutControlItemMinumum
            // 
            this.layoutControlItemMinumum.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItemMinumum.AppearanceItemCaption.Font")));
            this.layoutControlItemMinumum.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMinumum.Control = this.txtMinimumTurnStart;
            this.layoutControlItemMinumum.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItemMinumum.MaxSize = new System.Drawing.Size(223, 0);
            this.layoutControlItemMinumum.MinSize = new System.Drawing.Size(223, 59);
            this.layoutControlItemMinumum.Name = "layoutControlItemMinumum";
            this.layoutControlItemMinumum.Size = new System.Drawing.Size(223, 114);
            this.layoutControlItemMinumum.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItemMinumum, "layoutControlItemMinumum");
            this.layoutControlItemMinumum.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemMinumum.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemMinumum.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemMinumum.TextToControlDistance = 5;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.radTurnRequest;
            this.layoutControlItem119.Location = new System.Drawing.Point(139, 114);
            this.layoutControlItem119.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem119.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(223, 28);
            this.layoutControlItem119.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.radTurnRequest12;
            this.layoutControlItem120.Location = new System.Drawing.Point(139, 142);
            this.layoutControlItem120.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem120.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(223, 28);
            this.layoutControlItem120.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            // 
            // groupControlTurnByPoints
            // 
            this.groupControlTurnByPoints.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("groupControlTurnByPoints.AppearanceGroup.Font")));
            this.groupControlTurnByPoints.AppearanceGroup.Options.UseFont = true;
            this.groupControlTurnByPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem116,
            this.layoutControlItem115,
            this.layoutControlItem112,
            this.layoutControlItem57,
            this.layoutControlItem118,
            this.layoutControlItem124,
            this.layoutControlItem117,
            this.layoutControlItem123});
            this.groupControlTurnByPoints.Location = new System.Drawing.Point(581, 801);
            this.groupControlTurnByPoints.Name = "groupControlTurnByPoints";
            this.groupControlTurnByPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControlTurnByPoints.Size = new System.Drawing.Size(423, 146);
            resources.ApplyResources(this.groupControlTurnByPoints, "groupControlTurnByPoints");
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.chkTechTurnTicket;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem116.MaxSize = new System.Drawing.Size(0, 28);
        }
    }
}
