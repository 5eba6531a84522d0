using System.Drawing;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : LanviRix.Forms.Base.frmBaseSmall
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigMain));
            #region layoutControlGroup5
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61});
            this.layoutControlGroup5.Location = new System.Drawing.Point(886, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Size = new System.Drawing.Size(128, 59);
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            #endregion
            #region layoutControlItem61
            this.layoutControlItem61.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem61.AppearanceItemCaption.Font")));
            this.layoutControlItem61.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem61.Control = this.timeAppClose;
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(125, 30);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            #endregion
            #region layoutControlGroup23
            this.layoutControlGroup23.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup23.AppearanceGroup.Font")));
            this.layoutControlGroup23.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup23.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup23.AppearanceItemCaption.Font")));
            this.layoutControlGroup23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52, this.layoutControlItem82,
            this.layoutControlItem86, this.layoutControlItem95,
            this.layoutControlItem99, this.layoutControlItem84,
            this.layoutControlItem91, this.layoutControlItem83,
            this.layoutControlItem89, this.layoutControlItem85,
            this.layoutControlItem93, this.layoutControlItem88,
            this.layoutControlItem87, this.layoutControlItem97,
            this.layoutControlItem54, this.layoutControlItem90,
            this.layoutControlItem92, this.layoutControlItem94,
            this.layoutControlItem96, this.layoutControlItem98,
            this.layoutControlItem100, this.emptySpaceItem1});
            this.layoutControlGroup23.Location = new System.Drawing.Point(886, 59);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup23.Size = new System.Drawing.Size(128, 639);
            resources.ApplyResources(this.layoutControlGroup23, "layoutControlGroup23");
            #endregion
            #region layoutControlItem52
            this.layoutControlItem52.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem52.AppearanceItemCaption.Font")));
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.Control = this.timeOpenMon;
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            #endregion
            #region layoutControlItem82
            this.layoutControlItem82.Control = this.chkOpenMon;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem82.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem82.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;
            #endregion
            #region layoutControlItem54
            this.layoutControlItem54.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem54.AppearanceItemCaption.Font")));
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.Control = this.timeCloseMon;
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            #endregion
            #region layoutControlItem83
            this.layoutControlItem83.Control = this.chkOpenTue;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem83.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem83.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem83.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;
            #endregion
            #region layoutControlItem89
            this.layoutControlItem89.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem89.AppearanceItemCaption.Font")));
            this.layoutControlItem89.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem89.Control = this.timeOpenTue;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem89.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem89.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem89.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem89, "layoutControlItem89");
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextToControlDistance = 0;
            this.layoutControlItem89.TextVisible = false;
            #endregion
            #region layoutControlItem90
            this.layoutControlItem90.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem90.AppearanceItemCaption.Font")));
            this.layoutControlItem90.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem90.Control = this.timeCloseTue;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem90.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem90, "layoutControlItem90");
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextToControlDistance = 0;
            this.layoutControlItem90.TextVisible = false;
            #endregion
            #region layoutControlItem84
            this.layoutControlItem84.Control = this.chkOpenWed;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem84.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem84.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem84.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextVisible = false;
            #endregion
            #region layoutControlItem91
            this.layoutControlItem91.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem91.AppearanceItemCaption.Font")));
            this.layoutControlItem91.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem91.Control = this.timeOpenWed;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem91.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem91, "layoutControlItem91");
            this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            #endregion
            #region layoutControlItem92
            this.layoutControlItem92.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem92.AppearanceItemCaption.Font")));
            this.layoutControlItem92.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem92.Control = this.timeCloseWed;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem92, "layoutControlItem92");
            this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextToControlDistance = 0;
            this.layoutControlItem92.TextVisible = false;
            #endregion
            #region layoutControlItem85
            this.layoutControlItem85.Control = this.chkOpenThur;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem85.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem85.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem85.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            #endregion
            #region layoutControlItem93
            this.layoutControlItem93.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem93.AppearanceItemCaption.Font")));
            this.layoutControlItem93.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem93.Control = this.timeOpenThur;
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem93.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem93.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem93.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem93, "layoutControlItem93");
            this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextToControlDistance = 0;
            this.layoutControlItem93.TextVisible = false;
            #endregion
            #region layoutControlItem94
            this.layoutControlItem94.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem94.AppearanceItemCaption.Font")));
            this.layoutControlItem94.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem94.Control = this.timeCloseThur;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItem94.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem94.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem94.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem94, "layoutControlItem94");
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextToControlDistance = 0;
            this.layoutControlItem94.TextVisible = false;
            #endregion
            #region layoutControlItem86
            this.layoutControlItem86.Control = this.chkOpenFri;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem86.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem86.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            #endregion
            #region layoutControlItem95
            this.layoutControlItem95.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem95.AppearanceItemCaption.Font")));
            this.layoutControlItem95.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem95.Control = this.timeOpenFri;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem95.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem95.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem95.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem95, "layoutControlItem95");
            this.layoutControlItem95.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            #endregion
            #region layoutControlItem96
            this.layoutControlItem96.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem96.AppearanceItemCaption.Font")));
            this.layoutControlItem96.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem96.Control = this.timeCloseFri;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem96.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem96.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem96.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem96, "layoutControlItem96");
            this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            #endregion
            #region layoutControlItem87
            this.layoutControlItem87.Control = this.chkOpenSat;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 420);
            this.layoutControlItem87.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem87.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem87.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            #endregion
            #region layoutControlItem97
            this.layoutControlItem97.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem97.AppearanceItemCaption.Font")));
            this.layoutControlItem97.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem97.Control = this.timeOpenSat;
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem97.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem97, "layoutControlItem97");
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextToControlDistance = 0;
            this.layoutControlItem97.TextVisible = false;
            #endregion
            #region layoutControlItem98
            this.layoutControlItem98.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem98.AppearanceItemCaption.Font")));
            this.layoutControlItem98.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem98.Control = this.timeCloseSat;
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItem98.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem98.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem98.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem98, "layoutControlItem98");
            this.layoutControlItem98.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            #endregion
            #region layoutControlItem88
            this.layoutControlItem88.Control = this.chkOpenSun;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 504);
            this.layoutControlItem88.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem88.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            #endregion
            #region layoutControlItem99
            this.layoutControlItem99.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem99.AppearanceItemCaption.Font")));
            this.layoutControlItem99.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem99.Control = this.timeOpenSun;
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 528);
            this.layoutControlItem99.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem99.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem99, "layoutControlItem99");
            this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextToControlDistance = 0;
            this.layoutControlItem99.TextVisible = false;
            #endregion
            #region layoutControlItem100
            this.layoutControlItem100.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem100.AppearanceItemCaption.Font")));
            this.layoutControlItem100.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem100.Control = this.timeCloseSun;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem100.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem100.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem100.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem100, "layoutControlItem100");
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextToControlDistance = 0;
            this.layoutControlItem100.TextVisible = false;
            #endregion
            #region layoutControlGroup19
            this.layoutControlGroup19.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup19.AppearanceGroup.Font")));
            this.layoutControlGroup19.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 328);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup19.Size = new System.Drawing.Size(213, 370);
            resources.ApplyResources(this.layoutControlGroup19, "layoutControlGroup19");
            #endregion
            #region layoutControlItem69
            this.layoutControlItem69.Control = this.gridRole;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(205, 341);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            #endregion
            #region layoutControlItem108
            this.layoutControlItem108.Control = this.simpleButton1;
            this.layoutControlItem108.Location = new System.Drawing.Point(515, 620);
            this.layoutControlItem108.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(174, 46);
            this.layoutControlItem108.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            this.layoutControlItem108.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion
            #region layoutControlItem109
            this.layoutControlItem109.Control = this.tableLayoutPanel7;
            this.layoutControlItem109.Location = new System.Drawing.Point(0, 698);
            this.layoutControlItem109.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem109.MinSize = new System.Drawing.Size(104, 60);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(1014, 60);
            this.layoutControlItem109.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            #endregion
            #region layoutControlGroup12
            this.layoutControlGroup12.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup12.AppearanceGroup.Font")));
            this.layoutControlGroup12.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup12.AppearanceItemCaption.Font")));
            this.layoutControlGroup12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem132, this.layoutControlItem30,
            this.layoutControlItem133});
            this.layoutControlGroup12.Location = new System.Drawing.Point(213, 129);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup12.Size = new System.Drawing.Size(117, 161);
            resources.ApplyResources(this.layoutControlGroup12, "layoutControlGroup12");
            #endregion
            #region layoutControlItem132
            this.layoutControlItem132.Control = this.chkDisableKeyboard;
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem132.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem132.MinSize = new System.Drawing.Size(24, 29);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(109, 72);
            this.layoutControlItem132.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem132.TextVisible = false;
            #endregion
            #region layoutControlItem30
            this.layoutControlItem30.Control = this.radKeyboardNumber;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(109, 30);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            #endregion
            #region layoutControlItem133
            this.layoutControlItem133.Control = this.radKeyboard;
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem133.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem133.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(109, 30);
            this.layoutControlItem133.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            #endregion
            #region layoutControlGroup29
            this.layoutControlGroup29.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup29.AppearanceGroup.Font")));
            this.layoutControlGroup29.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem136});
            this.layoutControlGroup29.Location = new System.Drawing.Point(689, 427);
            this.layoutControlGroup29.Name = "layoutControlGroup29";
            this.layoutControlGroup29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup29.Size = new System.Drawing.Size(197, 61);
            resources.ApplyResources(this.layoutControlGroup29, "layoutControlGroup29");
            #endregion
            #region layoutControlItem136
            this.layoutControlItem136.Control = this.cboSkinName;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(189, 32);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            #endregion
            #region layoutControlItem143
            this.layoutControlItem143.Control = this.sbtnChangeButton;
            this.layoutControlItem143.Location = new System.Drawing.Point(515, 575);
            this.layoutControlItem143.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(174, 45);
            this.layoutControlItem143.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;
            #endregion
            #region layoutControlGroup21
            this.layoutControlGroup21.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup21.AppearanceGroup.Font")));
            this.layoutControlGroup21.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup21, "layoutControlGroup21");
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem78, this.layoutControlItem77,
            this.emptySpaceItem5});
            this.layoutControlGroup21.Location = new System.Drawing.Point(689, 488);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup21.Size = new System.Drawing.Size(197, 210);
            #endregion
            #region layoutControlItem78
            this.layoutControlItem78.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem78.AppearanceItemCaption.Font")));
            this.layoutControlItem78.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem78.Control = this.mmeUrlAPI;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem78.MinSize = new System.Drawing.Size(14, 26);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(189, 65);
            this.layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem78, "layoutControlItem78");
            this.layoutControlItem78.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem78.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextToControlDistance = 0;
            this.layoutControlItem78.TextVisible = false;
            #endregion
            #region layoutControlItem77
            this.layoutControlItem77.Control = this.sbtnSyncData;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(153, 27);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(189, 51);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            #endregion
            #region layoutControlGroup28
            this.layoutControlGroup28.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup28.AppearanceGroup.Font")));
            this.layoutControlGroup28.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4, this.layoutControlItem134,
            this.layoutControlItem135, this.layoutControlItem131});
            this.layoutControlGroup28.Location = new System.Drawing.Point(689, 260);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup28.Size = new System.Drawing.Size(197, 167);
            resources.ApplyResources(this.layoutControlGroup28, "layoutControlGroup28");
            #endregion
            #region layoutControlItem4
            this.layoutControlItem4.Control = this.chkTabCalendar;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(187, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            #endregion
            #region layoutControlItem134
            this.layoutControlItem134.Control = this.chkTabWaitingList;
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem134.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(187, 34);
            this.layoutControlItem134.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            #endregion
            #region layoutControlItem135
            this.layoutControlItem135.Control = this.chkTabTurnTechnician;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem135.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(187, 34);
            this.layoutControlItem135.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            #endregion
            #region layoutControlItem131
            this.layoutControlItem131.Control = this.chkShowNoteForCustomer;
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem131.MinSize = new System.Drawing.Size(1, 34);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(187, 34);
            this.layoutControlItem131.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem131.TextVisible = false;
            #endregion
            #region layoutControlGroup27
            this.layoutControlGroup27.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup27.AppearanceGroup.Font")));
            this.layoutControlGroup27.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39, this.layoutControlItem15,
            this.layoutControlItem17, this.layoutControlItem65});
            this.layoutControlGroup27.Location = new System.Drawing.Point(213, 488);
            this.layoutControlGroup27.Name = "layoutControlGroup27";
            this.layoutControlGroup27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup27.Size = new System.Drawing.Size(302, 95);
            resources.ApplyResources(this.layoutControlGroup27, "layoutControlGroup27");
            #endregion
            #region layoutControlItem39
            this.layoutControlItem39.Control = this.chkAutoStartup;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(98, 33);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(100, 33);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            #endregion
            #region layoutControlItem15
            this.layoutControlItem15.Control = this.chkKeepLogin;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(77, 33);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(100, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            #endregion
            #region layoutControlItem17
            this.layoutControlItem17.Control = this.txtAutoPassword;
            this.layoutControlItem17.Location = new System.Drawing.Point(100, 33);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(194, 33);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            #endregion
            #region layoutControlItem65
            this.layoutControlItem65.Control = this.chkOpenTicket;
            this.layoutControlItem65.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(77, 23);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(194, 33);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            #endregion
            #region layoutControlGroup26
            this.layoutControlGroup26.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup26.AppearanceGroup.Font")));
            this.layoutControlGroup26.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12, this.layoutControlItem13});
            this.layoutControlGroup26.Location = new System.Drawing.Point(213, 583);
            this.layoutControlGroup26.Name = "layoutControlGroup26";
            this.layoutControlGroup26.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup26.Size = new System.Drawing.Size(302, 100);
            resources.ApplyResources(this.layoutControlGroup26, "layoutControlGroup26");
            #endregion
            #region layoutControlItem12
            this.layoutControlItem12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.Font")));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtTimerRefreshMain;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(149, 37);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(294, 37);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(90, 16);
            this.layoutControlItem12.TextToControlDistance = 5;
            #endregion
            #region layoutControlItem13
            this.layoutControlItem13.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.Font")));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtTimerRefreshAppointment;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(149, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(294, 34);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(90, 16);
            this.layoutControlItem13.TextToControlDistance = 5;
            #endregion
            #region layoutControlGroup8
            this.layoutControlGroup8.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup8.AppearanceGroup.Font")));
            #endregion
        }
    }
}
